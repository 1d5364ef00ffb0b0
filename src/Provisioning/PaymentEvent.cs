/*
 * Implicit values 0 and 1; default(PaymentEvent) is BtcPaymentDetected.
 */
namespace selvedex.gc.dto.Provisioning;

public enum PaymentEvent
{
    BtcPaymentDetected,
    BtcMonitorExpired,
}
