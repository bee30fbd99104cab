/*
 * Mirrors a serialized exception as nested responses, and can pull the innermost message out of
 * that chain.
 */
using Cytatra.VendSysMobileX.Helpers;

namespace Cytatra.VendSysMobileX.Models
{
    public class ExceptionResponse
    {
        public string Message { get; set; }
        public string ExceptionMessage { get; set; }
        public string ExceptionType { get; set; }
        public string StackTrace { get; set; }
        public ExceptionResponse InnerException { get; set; }

        public string GetDeepestMessage()
        {
            Utility.SaveMethodName($"ExceptionResponse: Function: {Utility.GetMethodName()}");
            string result = ExceptionMessage;
            // The loop walks InnerException to the end of the chain. For outer "A" → inner "B" →
            // inner "C", the result is "C". If the innermost ExceptionMessage is null, null is
            // returned even when an outer one has text.
            for (var inner = InnerException; inner != null; inner = inner.InnerException)
            {
                result = inner.ExceptionMessage;
            }
            return result;
        }
    }
}
