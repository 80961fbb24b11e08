// Stand-in for Amazon.Textract.AmazonTextractClient (AWSSDK.Textract), a remote OCR service.
// Nothing leaves the machine: every job started is at once a finished job that found nothing
// (no expense document, no block), so the callers' "nothing recognised" path runs.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Amazon.Textract.Model;

namespace Amazon.Textract
{
    public class AmazonTextractClient : IDisposable
    {
        public AmazonTextractClient(RegionEndpoint region)
        {
            Region = region;
        }

        public RegionEndpoint Region { get; private set; }

        public Task<StartExpenseAnalysisResponse> StartExpenseAnalysisAsync(StartExpenseAnalysisRequest request)
        {
            return Task.FromResult(new StartExpenseAnalysisResponse { JobId = Guid.NewGuid().ToString() });
        }

        /// <summary>
        /// Textract can answer IN_PROGRESS until the analysis ends; this stub ignores JobId and
        /// NextToken and ends on the first call.
        /// </summary>
        public Task<GetExpenseAnalysisResponse> GetExpenseAnalysisAsync(GetExpenseAnalysisRequest request)
        {
            return Task.FromResult(new GetExpenseAnalysisResponse
            {
                JobStatus = JobStatus.SUCCEEDED,
                ExpenseDocuments = new List<ExpenseDocument>()
            });
        }

        public Task<StartDocumentAnalysisResponse> StartDocumentAnalysisAsync(StartDocumentAnalysisRequest request)
        {
            return Task.FromResult(new StartDocumentAnalysisResponse { JobId = Guid.NewGuid().ToString() });
        }

        /// <summary>
        /// Likewise here, with no block whatever the request.
        /// </summary>
        public Task<GetDocumentAnalysisResponse> GetDocumentAnalysisAsync(GetDocumentAnalysisRequest request)
        {
            return Task.FromResult(new GetDocumentAnalysisResponse
            {
                JobStatus = JobStatus.SUCCEEDED,
                Blocks = new List<Block>()
            });
        }

        public void Dispose()
        {
        }
    }

    public enum JobStatus
    {
        IN_PROGRESS,
        SUCCEEDED,
        FAILED,
        PARTIAL_SUCCESS
    }

    public enum BlockType
    {
        PAGE,
        LINE,
        WORD,
        TABLE,
        CELL
    }
}
