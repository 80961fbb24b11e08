/*
 * A Web API global exception handler. It appends the exception message and stack trace to
 * Erreur_non_gerees.txt, then replaces the result with a 500 response carrying the message. It
 * finishes synchronously and returns a completed task.
 */
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Web.Http.ExceptionHandling;
using System.Web.Http.Results;

namespace BraleZo.WebApi.Class
{
    public class TextFileExceptionHandler : IExceptionHandler
    {
        public Task HandleAsync(ExceptionHandlerContext context, CancellationToken cancellationToken)
        {
            var exc = context.Exception;
            var message = exc.Message;
            var stackTrace = exc.StackTrace;
            var erreur = "Exception: " + message + "\n" +
                        "StackTrace: " + stackTrace + "\n";

            // Resolving the path through HttpContext.Current requires a live request;
            // File.AppendText creates the file if it does not exist.
            var myErrorFileName = HttpContext.Current.Server.MapPath("~/Erreur_non_gerees.txt");
            
            using (StreamWriter sw = File.AppendText(myErrorFileName))
            {
                sw.WriteLine(erreur);
            }

            // Setting context.Result is what makes Web API send this response instead of its
            // default error reply.
            var response = context.Request.CreateErrorResponse(HttpStatusCode.InternalServerError, message);
            context.Result = new ResponseMessageResult(response);

            return Task.CompletedTask;
        }
    }
}
