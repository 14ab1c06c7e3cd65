// Stand-in for the generated hook assembly's On.RoR2.Language: the delegates and the event that keeps
// the handlers; the stand-in language runs them itself, so nothing is detoured at run time.
namespace On.RoR2
{
    public static class Language
    {
        public delegate void orig_SetStringByToken(global::RoR2.Language self, string token, string localizedString);

        public delegate void hook_SetStringByToken(orig_SetStringByToken orig, global::RoR2.Language self, string token, string localizedString);

        public static event hook_SetStringByToken SetStringByToken;

        // Wraps orig in each handler, the last added outermost, each handed the next as its orig.
        internal static orig_SetStringByToken Chain(orig_SetStringByToken orig)
        {
            if (SetStringByToken != null)
            {
                foreach (hook_SetStringByToken hook in SetStringByToken.GetInvocationList())
                {
                    orig_SetStringByToken next = orig;
                    orig = (self, token, localizedString) => hook(next, self, token, localizedString);
                }
            }
            return orig;
        }
    }
}
