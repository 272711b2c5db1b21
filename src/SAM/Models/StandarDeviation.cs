/*
 * Inherits all LinearDeviation settings and their change notification unchanged, adding nothing of
 * its own.
 */
namespace SAM.Models
{
    public class StandarDeviation : LinearDeviation
    {
    }
}
