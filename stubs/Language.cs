// Stand-in for the game's language table: SetStringByToken runs the handlers added to
// On.RoR2.Language.SetStringByToken, the innermost storing the string under its token.
using System.Collections.Generic;

namespace RoR2
{
    public class Language
    {
        private readonly Dictionary<string, string> stringsByToken = new Dictionary<string, string>();

        public void SetStringByToken(string token, string localizedString)
        {
            On.RoR2.Language.Chain((self, t, s) => self.stringsByToken[t] = s).Invoke(this, token, localizedString);
        }

        public string GetLocalizedStringByToken(string token)
        {
            return stringsByToken[token];
        }
    }
}
