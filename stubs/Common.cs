// Stand-in for the client framework's shared types (Ixvonix.Common / Smis.Common): the Result
// that the application server answers with, and the delegate of the message client.
namespace Smis.Common
{
    /// <summary>An answer of the application server: Status, a text, and the data.</summary>
    public class Result
    {
        public bool Status = true;
        public string Text = "";
        public object Data;
    }

    public delegate void DataListener(string msg, object obj);
}

namespace Ixvonix.Common
{
    /// <summary>
    /// The server's answer under the newer namespace. It derives from Smis.Common.Result so that
    /// one answer fits the files of both framework generations.
    /// </summary>
    public class Result : Smis.Common.Result
    {
        public Result() { }

        public Result(bool status, string text, object data)
        {
            Status = status;
            Text = text ?? "";
            Data = data;
        }
    }

    public delegate void DataListener(string msg, object obj);
}
