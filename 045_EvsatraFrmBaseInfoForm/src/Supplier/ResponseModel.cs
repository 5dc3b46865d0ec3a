/*
 * Result envelope of the supplier web API: errorCode "00" marks success, and rows holds the
 * payload, which the search reads as an object array.
 */
#nullable disable
namespace Evsatra.Frm.BaseInfoForm.Supplier
{
  public class ResponseModel
  {
    public ResponseModel()
    {
    }

    public ResponseModel(string errcode, string errorMsg)
    {
      this.errorCode = errcode;
      this.errorMsg = errorMsg;
    }

    public object rows { get; set; }

    public int total { get; set; }

    public string errorMsg { get; set; }

    public string errorCode { get; set; }

    public int records { get; set; }

    public int? page { get; set; }
  }
}
