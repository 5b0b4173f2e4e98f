/*
 * Gives derived controllers an overridable Start that does nothing here.
 */
using UnityEngine;

public class BaseController : MonoBehaviour
{
    protected virtual void Start()
    {
    }
}
