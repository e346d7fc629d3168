using System.Reflection;

namespace AlraDex.Tests
{
    /// <summary>
    /// Reaches a form's private controls and handlers, as the user reaches them by clicking.
    /// </summary>
    static class TestUtil
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, Any).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, Any).Invoke(target, args);
        }
    }
}
