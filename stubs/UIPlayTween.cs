// Stand-in for NGUI's UIPlayTween: logs the direction it plays instead of animating.
using UnityEngine;
namespace AnimationOrTween { public enum Direction { Forward, Reverse } }
public class UIPlayTween : MonoBehaviour
{
    public AnimationOrTween.Direction playDirection;
    public void Play(bool forward) => Debug.Log("Tween played " + (forward ? "forward" : "in reverse"));
}
