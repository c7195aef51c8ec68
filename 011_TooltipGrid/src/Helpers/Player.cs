/*
 * Plain data holder for one grid row: a number, a display name and tooltip text.
 */
namespace TooltipGrid.Helpers
{
    public class Player
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string ProfileInfo { get; set; }
    }
}
