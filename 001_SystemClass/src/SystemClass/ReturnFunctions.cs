/*
 * Plain data carriers: ReturnValue pairs result data and a message with an ErrorDtl holding a user
 * message and an exception message.
 */
namespace SystemClass
{
    public class ErrorDtl
    {
        public string Message { get; set; }
        public bool IsMessage { get; set; }
        public string ExceptionMessage { get; set; }
    }

    public class ReturnValue
    {
        public object ResultData { get; set; }
        public string Message { get; set; }
        public ErrorDtl objError { get; set; }
    }
}
