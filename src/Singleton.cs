/// <summary>
/// Exposes one shared T built by its parameterless constructor in a nested static field.
/// </summary>
public abstract class Singleton<T> where T : class, new()
{
    private class Nested
    {
        internal static readonly T instance = new T();
    }

    public static T Instance
    {
        get { return Nested.instance; }
    }
}
