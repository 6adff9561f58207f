/*
 * Checks the form of a mobile phone number (11 digits starting 13-19) and of an e-mail address.
 */
using System.Text.RegularExpressions;

namespace LuaFramework {
    public class Validator {
        public static bool IsMobilePhoneNumber(string input) {
            return Regex.IsMatch(input, @"^1[3-9]\d{9}$");
        }

        public static bool IsEmail(string input) {
            return Regex.IsMatch(input, @"^[\w.+-]+@[A-Za-z0-9-]+(\.[A-Za-z0-9-]+)+$");
        }
    }
}
