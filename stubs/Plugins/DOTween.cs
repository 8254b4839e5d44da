// Stand-in for the DOTween plug-in, written for this project because DOTween can't be had here:
// only the delegate types and the class that DelegateFactory and the Lua wraps name.
namespace DG.Tweening
{
    public delegate void TweenCallback();

    public delegate void TweenCallback<in T>(T value);

    public delegate float EaseFunction(float time, float duration, float overshootOrAmplitude, float period);
}

namespace DG.Tweening.Core
{
    public delegate T DOGetter<out T>();

    public delegate void DOSetter<in T>(T pNewValue);

    public abstract class ABSSequentiable
    {
    }
}
