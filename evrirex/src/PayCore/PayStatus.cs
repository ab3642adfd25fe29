/*
 * The possible results of a payment, one value per outcome.
 */
namespace evrirex.PayCore
{
    //支付结果
    public enum PayStatus
    {
        SUCCESS,
        PAYING,
        FAIL,
        NETERROR,
        REPAY,
        UNKNOWN,
        EXCEPTION,
    }
}
