/*
 * Declares an empty class in the toolkit namespace, with no fields or methods.
 */
namespace Climate_toolkit
{
    class CSVDFactory
    {
    }
}
