/*
 * Rewrites every localized string as the game registers it: a hook on RoR2's
 * Language.SetStringByToken passes the text through UwuifyString before the original method stores
 * it. UwuifyString turns L and R into W and l and r into w, but leaves rich-text tags untouched so
 * their markup still parses.
 */
using BepInEx;
using RoR2;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;



namespace Uwuify
{
    [BepInPlugin(PluginGUID, PluginName, PluginVersion)]
    public class UwuifyPlugin : BaseUnityPlugin
    {
        public const string PluginGUID = "com.obteren.uwuify";
        public const string PluginName = "Uwuify";
        public const string PluginVersion = "1.0.0";

        /// <summary>
        /// Tag names that count as markup. A '&lt;' opens a protected span only when one of these
        /// names, or its closing "/name" form, follows it directly.
        /// </summary>
        private static List<string> richTags = new List<string> { "align", "color", "alpha", "b", "i", "cspace", "font", "indent", "line-height", "line-indent", "link", "lowercase", "uppercase", "smallcaps", "margin", "mark", "mspace", "noparse", "nobr", "page", "pos",  "size", "space", "sprite", "s", "u", "style", "sub", "sup", "voffset", "width" };

        public void Awake()
        {
            On.RoR2.Language.SetStringByToken += Language_SetStringByToken;
        }

        

        private void Language_SetStringByToken(On.RoR2.Language.orig_SetStringByToken orig, RoR2.Language self, string token, string localizedString)
        {
            // The rewritten text replaces the argument, so the original method stores the altered
            // string under the same token.
            localizedString = UwuifyString(localizedString);
            orig.Invoke(self, token, localizedString);
        }

        


        public static string UwuifyString(string originalString)
        {
            string str = originalString;
            string newStr = "";
            bool isInTag = false;
            while (str.Length > 0)
            {
                char currChar = str[0];
                if(currChar == '<')
                {
                    foreach(string s in richTags) 
                    {
                        // IndexOf equal to 1 means the name starts just after '<'. The '>' check
                        // needs a close somewhere in the rest of the string, so a lone '<' in
                        // prose is still transformed.
                        if((str.IndexOf(s, StringComparison.InvariantCulture) == 1 || str.IndexOf("/"+s, StringComparison.InvariantCulture) == 1) && str.Contains(">"))
                        {
                            isInTag = true;
                            break;
                        }
                    }
                }
                else if(currChar == '>')
                {
                    // The '>' itself then reaches the switch below and is copied unchanged,
                    // because it is not a letter the switch maps.
                    isInTag = false;
                }

                if (!isInTag)
                {
                    // Worked example: "<color=red>Run</color>" becomes "<color=red>Wun</color>",
                    // because letters inside both tags are copied as they are.
                    switch (currChar)
                    {
                        case 'L':
                        case 'R':
                            newStr += "W";
                            break;
                        case 'l':
                        case 'r':
                            newStr += "w";
                            break;

                        default:
                            newStr += currChar;
                            break;
                    }
                }
                else
                {
                    newStr += currChar;
                }





                // Each pass consumes one character, so the loop ends once the input is used up. An
                // empty input returns "".
                str = str.Remove(0,1);
            }
            return newStr;
        }


    }

    
}
