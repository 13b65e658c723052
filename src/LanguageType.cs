/// <summary>
/// Supported languages; Chinese is zero and therefore the default.
/// </summary>
public enum LanguageType
{
    LANGUAGE_CHINESE = 0,
    LANGUAGE_ENGLISH,
}
