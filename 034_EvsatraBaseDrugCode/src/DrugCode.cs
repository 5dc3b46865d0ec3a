/*
 * Declares an empty internal DrugCode class in this namespace.
 */
namespace Evsatra.Base.DrugCode
{
    class DrugCode
    {
    }
}
