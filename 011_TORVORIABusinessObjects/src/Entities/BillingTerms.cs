/*
 * Holds an office ID and a billing ID that starts at zero. Only the billing ID is exposed, and
 * ToString returns an empty string.
 */
namespace TORVORIA.BusinessObjects.Entities
{
  public class BillingTerms : BaseEntity
  {
    private int billingID;
    private int officeID;

    public BillingTerms(int officeIDInput)
    {
      officeID = officeIDInput;

      billingID = 0;
    }

    public override string ToString()
    {
      string txt = "";
      return txt;
    }

    public int BillingID
    {
      get
      {
        return billingID;
      }
    }

  }
}
