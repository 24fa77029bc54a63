/*
 * Looks up display strings by key in a JSON table loaded from Resources at construction, returning
 * the key itself when absent. instance is not assigned in this class.
 */
using UnityEngine;
using Newtonsoft.Json.Linq;

public class BallLanguage
{
    public static BallLanguage instance;
    private JObject JObjectZH;

    public BallLanguage()
    {
        TextAsset textAsset =
            (TextAsset) Resources.Load("languageKey/string");
        JObjectZH = JObject.Parse(textAsset.text);
    }

    public string str(string key)
    {
        if (JObjectZH[key] != null)
        {
            return JObjectZH[key].ToString();
        }
        else
        {
            return key;
        }
    }
}
