/*
 * Broadcasts requests to show error, feedback and popup modals through the default
 * WeakReferenceMessenger, so that whichever page has registered for these message types displays
 * them.
 */
using System.Windows.Input;
using APP_LORLEVEX_3.Messages;
using APP_LORLEVEX_3.Models;
using APP_LORLEVEX_3.ViewModels;
using CommunityToolkit.Mvvm.Messaging;

namespace APP_LORLEVEX_3.Helpers;

public static class MessagesHelper
{
    public static void SendMessageShowStandardError(string message = null, ICommand retryCommand = null)
    {
        // The same retry command runs both when the error modal closes and when its retry button
        // is pressed; both are null when no command is given.
        var modalError = new ModalErrorData()
        {
            CommandToExecuteOnClose = retryCommand,
            CommandToExecuteOnRetryButton = retryCommand,
            Message = message
        };
        WeakReferenceMessenger.Default.Send(new ShowModalErrorMessage(modalError));
    }

    public static void SendMessageShowStandardError(ModalErrorData message)
    {
        WeakReferenceMessenger.Default.Send(new ShowModalErrorMessage(message));
    }

    public static void SendMessageShowCustomModal(FeedbackModalViewModel message)
    {
        WeakReferenceMessenger.Default.Send(new ShowModalMessage(message));
    }

    public static void SendMessageShowModalPopup(PopupModalViewModel message)
    {
        WeakReferenceMessenger.Default.Send(new ShowModalPopup(message));
    }
}
