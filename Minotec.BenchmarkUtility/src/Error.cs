/*
 * Describes errors and the handler that receives them. An IError carries a short and a detailed
 * message, a code string, a topic, a display mode, a support Uri and a fatal flag. An
 * IErrorHandler takes errors through Handle and clears them one ErrorTopic at a time.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Minotec.BenchmarkUtility {
    /// <summary>
    /// OnError and OnErrorCleared both use this signature, so their subscribers receive the IError
    /// instance itself.
    /// </summary>
    public delegate void ErrorEventHandler(IError error);

    public enum ErrorVisualization {
        ModalDialogBox,

        Notification
    }

    public enum ErrorTopic {
        Initialization,
        General,
        Workload,
        OnlineValidation
    }

    public interface IError {
        bool IsSupportUriAutoOpen { get; }

        string ShortHelpfulMessage { get; }

        string LongDetailedError { get; }

        string MessageCodeString { get; }

        string Sender { get; }

        ErrorVisualization Visualization { get; }        

        ErrorTopic Topic { get; }

        string TopicString { get; }

        Uri SupportUri { get; }

        bool IsFatal { get; }

        string LocalizationKey { get; }
    }

    public interface IErrorHandler {

        event ErrorEventHandler OnError;

        event ErrorEventHandler OnErrorCleared;

        void Handle(IError error);

        void DeinitializeApp();

        void ClearErrors(ErrorTopic topic);
    }    
}
