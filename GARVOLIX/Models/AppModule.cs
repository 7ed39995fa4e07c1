/*
 * Holds one module entry: id, name, icon, and its item count as text.
 */
namespace GARVOLIX.Models
{
    public class AppModule
    {

        public int Id { get; set; }
        public string Name { get; set; }
        public string Icon { get; set; }
        public string ItemCount { get; set; }
    }
}
