namespace ralvetor.Models
{
    /// <summary>
    /// The user's tier, set once a purchase has been verified; Pro and ProLT include Plus.
    /// </summary>
    public class User
    {
        protected static bool _plus, _pro, _proLT;

        public static bool isPlus() { return _plus || _pro || _proLT; }

        public static void setPlus() { _plus = true; }

        public static void setPro() { _pro = true; }

        public static void setProLT() { _proLT = true; }
    }
}
