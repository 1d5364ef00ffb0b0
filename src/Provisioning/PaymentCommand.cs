/*
 * Implicit values 0 and 1; default(PaymentCommand) is StartBtcMonitor.
 */
namespace selvedex.gc.dto.Provisioning;

public enum PaymentCommand
{
    StartBtcMonitor,
    CancelBtcMonitor,
}
