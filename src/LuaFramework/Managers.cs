/*
 * Manager subclasses with no members of their own.
 */
namespace LuaFramework
{
    public class SoundManager : Manager
    {
    }

    public class TimerManager : Manager
    {
    }

    public class ThreadManager : Manager
    {
    }

    public class ObjectPoolManager : Manager
    {
    }
}
