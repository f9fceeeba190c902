/*
 * Enumerates the three document-type filters a listing can apply.
 */
namespace EvviVia
{
    public enum DokumanTipiListeleme
    {
        TUMU,
        SADECEFATURAIRSALIYE,
        SADECESATISFISI
    }
}
