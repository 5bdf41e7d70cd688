// Stand-in for Sunny.UI's BaseConfig<T>: one shared instance of T per type.
namespace Sunny.UI
{
    public class BaseConfig<T> where T : BaseConfig<T>, new()
    {
        public static T Current { get; } = new T();
    }
}
