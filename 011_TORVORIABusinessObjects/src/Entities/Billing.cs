/*
 * Entity type deriving from BaseEntity whose constructors store none of their arguments.
 */
namespace TORVORIA.BusinessObjects.Entities
{
  public class Billing : BaseEntity
  {
    public Billing(int billingID)
    {
    }

    public Billing(object billingID, object officeID)
    {
    }
  }
}
