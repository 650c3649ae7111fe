/// <summary>
/// Declared with no namespace, so it sits in the global namespace.
/// </summary>
public enum TextType
{
    None,
    Nunber
}
