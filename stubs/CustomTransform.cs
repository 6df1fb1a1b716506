// Stand-in for the maker's library Nova.LCT.GigabitSystem.Common (CustomTransform): looks a text up
// in a language table loaded by MultiLanguageUtils.ReadLanguageResource.
using System.Collections;

namespace Nova.LCT.GigabitSystem.Common
{
    public static class CustomTransform
    {
        public static string GetLanguageStringDefault(string key, Hashtable table, string defaultText)
        {
            if (table == null || !table.ContainsKey(key))
            {
                return defaultText;
            }
            return (string)table[key];
        }
    }
}
