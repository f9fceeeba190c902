/*
 * Plain pair of two strings, String1 and String2, with no further behavior.
 */
namespace EvviVia.Entities
{
    public class StringString
    {
        public string String1 { get; set; }
        public string String2 { get; set; }
    }
}
