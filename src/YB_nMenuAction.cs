/*
 * Carries a button id and label that the view turns into links.
 */
namespace YBDevice.Entity
{
    public class YB_nMenuAction
    {
        public string ButtonId { get; set; }
        public string ButtonName { get; set; }
    }
}
