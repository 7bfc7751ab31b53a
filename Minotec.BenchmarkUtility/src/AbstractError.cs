/*
 * Supplies the behaviour shared by the error classes. Each subclass gives its sender, messages,
 * topic and message code. From those, the base class works out whether the error is fatal, how it
 * is shown, and its localization key. The key is built through MessageCodeString, which reads an
 * optional Description attribute from the enum field, so changing a code's description changes its
 * key.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace Minotec.BenchmarkUtility
{
    public abstract class AbstractError : IError
    {
        #region IError Members

        /// <summary>
        /// True only for the General topic, so GeneralError and ErrorUnhandledException count as
        /// fatal, while the Workload, Initialization and OnlineValidation subclasses do not.
        /// </summary>
        public virtual bool IsFatal
        {
            get { return Topic == ErrorTopic.General; }
        }

        public virtual bool IsSupportUriAutoOpen
        {
            get { return false; }
        }

        public abstract string LongDetailedError { get; }

        public virtual string LocalizationKey
        {
            // Example: a code whose enum field carries Description "x" yields "error.x"; without
            // the attribute, the enum member name is used instead.
            get { return "error." + MessageCodeString; }
        }

        public string MessageCodeString
        {
            get { return GetMessageCodeDescription(MessageCode); }
        }

        public abstract string Sender { get; }

        public abstract string ShortHelpfulMessage { get; }

        public virtual Uri SupportUri
        {
            get { return null; }
        }

        public string TopicString
        {
            get { return Enum.GetName(typeof (ErrorTopic), Topic); }
        }

        public abstract ErrorTopic Topic { get; }

        public virtual ErrorVisualization Visualization
        {
            get
            {
                // Checked before the topic, so a canceled workload, whose topic is Workload, gets
                // a notification instead of the modal dialog chosen below.
                if (MessageCode == MessageCodeEnum.WorkloadCanceled)
                {
                    return ErrorVisualization.Notification;
                }

                // UnknownGenericError forces a modal dialog whatever the topic; every other case
                // falls through to a notification.
                if (Topic == ErrorTopic.Workload || Topic == ErrorTopic.General ||
                    MessageCode == MessageCodeEnum.UnknownGenericError)
                {
                    return ErrorVisualization.ModalDialogBox;
                }
                return ErrorVisualization.Notification;
            }
        }

        #endregion

        /// <summary>
        /// Used by MessageCodeString
        /// </summary>
        protected abstract MessageCodeEnum MessageCode { get; }

        /// <summary>
        /// Gets the optional description of a message code value
        /// </summary>
        /// <returns> If the attribute is not available, ToString() representation will be returned. </returns>
        public static string GetMessageCodeDescription(MessageCodeEnum value)
        {
            // The value must be a single named enum member, because the lookup is by its ToString
            // name; an undefined or combined value has no matching field.
            FieldInfo fi = value.GetType().GetField(value.ToString());

            var attributes = (DescriptionAttribute[]) fi.GetCustomAttributes(typeof (DescriptionAttribute),
                                                                             false);

            if (attributes != null && attributes.Length > 0)
                return attributes[0].Description;
            return value.ToString();
        }
    }
}
