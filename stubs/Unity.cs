// Stand-ins for Unity, DOTween and the player animator; a tween ends as soon as it is made.
namespace UnityEngine
{
    public class SerializeField : System.Attribute { }
    public class ScriptableObject { }
    public class Sprite { public string name; }
    public static class Time { public static float deltaTime; }
    public class MonoBehaviour { public Transform transform = new(); }
    public class SpriteRenderer : MonoBehaviour { public bool flipX; public Sprite sprite; }
    /// <summary>
    /// SetParent is empty here, while Unity's reparents the transform.
    /// </summary>
    public class Transform { public Vector3 position, localScale; public void SetParent(Transform parent) { } }

    public record struct Vector3(float x, float y, float z)
    {
        public static Vector3 zero, one = new(1, 1, 1);
        public static Vector3 Lerp(Vector3 a, Vector3 b, float t) =>
            new(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
    }
}

namespace DG.Tweening
{
    public enum Ease { OutBounce }

    public static class DOTween
    {
        public static Tween Sequence() => new();
        public static Tween DOScale(this UnityEngine.Transform t, UnityEngine.Vector3 to, float d) { t.localScale = to; return new(); }
    }

    public class Tween
    {
        /// <summary>
        /// Drops t, while DOTween queues it to play in order.
        /// </summary>
        public Tween Append(Tween t) => this;
        public Tween AppendCallback(System.Action a) { a(); return this; }
        /// <summary>
        /// The ease is ignored here, while DOTween applies it.
        /// </summary>
        public Tween SetEase(Ease e) => this;
    }
}

namespace TarodevController { public class PlayerAnimator { public bool IsFacingLeft; } }
