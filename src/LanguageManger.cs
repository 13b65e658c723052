using JaldeLio.Table;

/// <summary>
/// 多语言: the text of a language row.
/// </summary>
public class LanguageManger
{
    public static string GetWords(int id)
    {
        Tab_Language language = TableManager.GetLanguageByID(id);
        return language != null ? language.Chinese : "";
    }
}
