/*
 * IMessageBoxService shortcuts that pair a message with a caption from MessageCaption and a
 * matching icon. Error, information and warning show only an OK button. The question form lets the
 * caller choose the buttons and returns the user's answer.
 */
using DevExpress.Mvvm;
using ixroRa.Common.Framework;

namespace ixroRa.WinApplication.Framework
{
    public static class DravodorMessageBoxServiceExtensions
    {
        public static void ShowError(this IMessageBoxService service, string messageBoxText)
        {
            service.ShowMessage(messageBoxText, MessageCaption.ERROR, MessageButton.OK, MessageIcon.Error);
        }

        public static void ShowInformation(this IMessageBoxService service, string messageBoxText)
        {
            service.ShowMessage(messageBoxText, MessageCaption.INFORMATION, MessageButton.OK, MessageIcon.Information);
        }

        public static void ShowWarning(this IMessageBoxService service, string messageBoxText)
        {
            service.ShowMessage(messageBoxText, MessageCaption.WARNING, MessageButton.OK, MessageIcon.Warning);
        }

        public static MessageResult ShowQuestion(this IMessageBoxService service, string messageBoxText, MessageButton button)
        {
            // The default result is No for YesNo and Cancel for every other button set, e.g.
            // OKCancel or YesNoCancel.
            MessageResult defaultResult = button == MessageButton.YesNo ? MessageResult.No : MessageResult.Cancel;
            return service.ShowMessage(messageBoxText, MessageCaption.QUESTION, button, MessageIcon.Question, defaultResult);
        }
    }
}
