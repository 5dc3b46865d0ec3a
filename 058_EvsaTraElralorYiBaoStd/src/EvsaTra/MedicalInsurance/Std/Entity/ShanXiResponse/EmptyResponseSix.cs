/*
 * An empty class with no members, so it holds no values.
 */
namespace EvsaTra.MedicalInsurance.Std.Entity.ShanXiResponse
{
    public class EmptyResponseSix
    {
    }
}
