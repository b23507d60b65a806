/*
 * An empty class: it declares no members and derives only from object.
 */
namespace Obnorix.Models.Requests.Finances.StudentFinances
{
    public class StudentPayment
    {
    }
}
