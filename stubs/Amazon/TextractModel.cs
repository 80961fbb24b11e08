// Stand-in for the request, response and result types of Amazon.Textract.Model (AWSSDK.Textract)
// that the code reads.
using System.Collections.Generic;

namespace Amazon.Textract.Model
{
    public class S3Object
    {
        public string Bucket { get; set; }
        public string Name { get; set; }
    }

    public class DocumentLocation
    {
        public S3Object S3Object { get; set; }
    }

    public class StartExpenseAnalysisRequest
    {
        public DocumentLocation DocumentLocation { get; set; }
    }

    public class StartExpenseAnalysisResponse
    {
        public string JobId { get; set; }
    }

    public class GetExpenseAnalysisRequest
    {
        public string JobId { get; set; }
        public string NextToken { get; set; }
    }

    public class GetExpenseAnalysisResponse
    {
        public JobStatus JobStatus { get; set; }
        public string StatusMessage { get; set; }
        public string NextToken { get; set; }
        public List<ExpenseDocument> ExpenseDocuments { get; set; } = new List<ExpenseDocument>();
    }

    public class StartDocumentAnalysisRequest
    {
        public DocumentLocation DocumentLocation { get; set; }
        public List<string> FeatureTypes { get; set; } = new List<string>();
    }

    public class StartDocumentAnalysisResponse
    {
        public string JobId { get; set; }
    }

    public class GetDocumentAnalysisRequest
    {
        public string JobId { get; set; }
        public string NextToken { get; set; }
    }

    public class GetDocumentAnalysisResponse
    {
        public JobStatus JobStatus { get; set; }
        public string StatusMessage { get; set; }
        public string NextToken { get; set; }
        public List<Block> Blocks { get; set; } = new List<Block>();
    }

    public class ExpenseDocument
    {
        public List<ExpenseField> SummaryFields { get; set; } = new List<ExpenseField>();
        public List<LineItemGroup> LineItemGroups { get; set; } = new List<LineItemGroup>();
    }

    public class LineItemGroup
    {
        public List<LineItemFields> LineItems { get; set; } = new List<LineItemFields>();
    }

    public class LineItemFields
    {
        public List<ExpenseField> LineItemExpenseFields { get; set; } = new List<ExpenseField>();
    }

    public class ExpenseField
    {
        public ExpenseType Type { get; set; }
        public ExpenseDetection LabelDetection { get; set; }
        public ExpenseDetection ValueDetection { get; set; }
    }

    public class ExpenseType
    {
        public string Text { get; set; }
    }

    public class ExpenseDetection
    {
        public string Text { get; set; }
    }

    public class Block
    {
        public BlockType BlockType { get; set; }
        public string Id { get; set; }
        public string Text { get; set; }
        public float Confidence { get; set; }
        public int ColumnIndex { get; set; }
        public Geometry Geometry { get; set; }
        public List<Relationship> Relationships { get; set; } = new List<Relationship>();
    }

    /// <summary>
    /// Textract's Relationship also has a Type such as CHILD or VALUE; this stub keeps only Ids, so
    /// every relation reads alike.
    /// </summary>
    public class Relationship
    {
        public List<string> Ids { get; set; } = new List<string>();
    }

    /// <summary>
    /// Textract's Geometry carries a BoundingBox and a Polygon; this stub's is empty, so no
    /// position can be read.
    /// </summary>
    public class Geometry
    {
    }
}
