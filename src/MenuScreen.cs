/*
 * Maps a numeric Screen_Code to a screen name plus controller and action name strings.
 */
namespace BelvaVio.Database
{
    public class MenuScreen
    {
        public int Screen_Code { get; set; }
        public string Screen_Name { get; set; }
        public string ControllerName { get; set; }
        public string ActionName { get; set; }
    }
}
