// Stand-in for I2 Localization: terms served from assets/I2Terms.json ({"language": {"term": "text"}}),
// in the current language, with the term itself where the file has none.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using UnityEngine;

namespace I2.Loc
{
    public static class LocalizationManager
    {
        static Dictionary<string, Dictionary<string, string>> terms;
        public static string CurrentLanguage { get; set; } = "English";

        static Dictionary<string, Dictionary<string, string>> Terms
        {
            get
            {
                if (terms != null) return terms;
                string file = Path.Combine(Application.streamingAssetsPath, "I2Terms.json");
                terms = File.Exists(file)
                    ? JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, string>>>(File.ReadAllText(file))
                    : new Dictionary<string, Dictionary<string, string>>();
                return terms;
            }
        }

        public static string GetTranslation(string Term)
        {
            if (Term == null) return null;
            return Terms.TryGetValue(CurrentLanguage, out var language) && language.TryGetValue(Term, out string text) ? text : null;
        }

        public static bool TryGetTranslation(string Term, out string Translation) => (Translation = GetTranslation(Term)) != null;
    }

    /// <summary>A term that turns into its translation where it is used as text.</summary>
    public struct LocalizedString
    {
        public string mTerm;
        public LocalizedString(string term) { mTerm = term; }
        public static explicit operator LocalizedString(string term) => new LocalizedString(term);
        public static implicit operator string(LocalizedString s) => s.ToString();
        public override string ToString() => LocalizationManager.GetTranslation(mTerm) ?? mTerm;
    }
}
