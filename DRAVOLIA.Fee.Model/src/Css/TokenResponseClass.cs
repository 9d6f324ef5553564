/*
 * Holds a msg, a code and a token, all plain strings.
 */
namespace DRAVOLIA.Fee.Model.Css
{
    public class TokenResponseClass
    {
        public string msg { get; set; }

        public string code { get; set; }

        public string token { get; set; }
    }
}
