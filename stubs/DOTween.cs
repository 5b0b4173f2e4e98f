// Small working replacement for DOTween's scale tweens.
using UnityEngine;

namespace DG.Tweening;

public enum Ease { InBack, OutBack }

public static class DOTween
{
    static GameObject manager;

    public static void Init() => manager ??= new GameObject("[DOTween]");

    public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
    {
        Init();
        var tween = manager.AddComponent<Tweener>();
        (tween.target, tween.to, tween.duration) = (target, endValue, duration);
        return tween;
    }
}

public class Tweener : MonoBehaviour
{
    internal Transform target;
    internal Vector3 from, to;
    internal float duration, elapsed;
    /// <summary>
    /// Left unset, this is InBack, the enum's first value, whereas DOTween's default ease is
    /// OutQuad.
    /// </summary>
    Ease ease;
    bool unscaled;
    Action onComplete;

    public Tweener SetEase(Ease ease) { this.ease = ease; return this; }
    public Tweener SetUpdate(bool isIndependentUpdate) { unscaled = isIndependentUpdate; return this; }
    public Tweener OnComplete(Action action) { onComplete = action; return this; }

    void Start() => from = target.localScale;

    void Update()
    {
        if (elapsed >= duration) return;
        elapsed += unscaled ? Time.unscaledDeltaTime : Time.deltaTime;
        var p = Math.Min(elapsed / duration, 1);
        var v = ease == Ease.InBack ? Back(p) : 1 - Back(1 - p);
        target.localScale = p < 1 ? from * (1 - v) + to * v : to;
        if (p == 1) onComplete?.Invoke();
    }

    static float Back(float x) => x * x * (2.70158f * x - 1.70158f);
}
