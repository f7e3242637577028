/*
 * Declares an empty class; it has no fields, properties or methods.
 */
namespace SELRODEX.Wmata.Data
{
    public class RailPathLink
    {
    }
}
