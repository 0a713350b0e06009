// Stand-in for the CA signature client, a signing service that is not rebuilt here:
// SetSign writes the signer's employee code into the cell in place of the signature.
namespace LNCAINT
{
    public class SignManager
    {
        public void SetSign(string emplCode, string orderId, FarPoint.Win.Spread.Cell cell)
        {
            cell.Value = emplCode;
        }
    }
}
