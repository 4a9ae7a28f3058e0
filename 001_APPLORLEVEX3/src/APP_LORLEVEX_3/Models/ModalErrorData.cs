/*
 * Message for the standard error modal, plus commands to run on close and on retry.
 */
using System.Windows.Input;

namespace APP_LORLEVEX_3.Models;

public class ModalErrorData
{
    public string Message { get; set; }

    public ICommand CommandToExecuteOnClose { get; set; }

    public ICommand CommandToExecuteOnRetryButton { get; set; }
}
