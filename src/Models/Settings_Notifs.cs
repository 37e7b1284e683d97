/*
 * Declares an empty notification settings class whose constructor does nothing.
 */
namespace ralvetor.Models
{
    public class Settings_Notifs
    {
        public Settings_Notifs()
        {
        }
    }
}
