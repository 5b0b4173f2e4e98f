/*
 * Shows and closes a dialog by switching its GameObject's active flag.
 */
using UnityEngine;

public class Dialog : MonoBehaviour
{
    public virtual void Show()
    {
        gameObject.SetActive(true);
    }

    public void Close()
    {
        gameObject.SetActive(false);
    }
}
