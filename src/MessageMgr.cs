/*
 * Holds fixed message strings for a letters-and-digits format check, with Info texts for accepted
 * patterns and Error texts for rejected ones, read as MessageMgr.InfoTbox fields.
 */
namespace Ixvonix.Client.CalraLio
{
    public class MessageMgr
    {
        #region InfoTbox 错误信息提示和总体信息提示
        public static class InfoTbox
        {
            public static string Error = "Error:格式错误，包含非字母与非数字字符";
            public static string R0000 = "Info:字母开头接数字";
            public static string R0001 = "Info:全数字";
            public static string E0001 = "Error:格式错误，字母不在首位";
            public static string E0002 = "Error:格式错误，数字不可以夹杂在字母中";
            /// <summary>
            /// This text asks the user to contact the programmer and note their steps.
            /// </summary>
            public static string ErNul = "Error:一般来说，您能看到这里，请联系程序员吧。谢谢！同时麻烦记录下您的操作过程，再次感谢！";
        }
        #endregion InfoTbox 错误信息提示和总体信息提示
    }

}
