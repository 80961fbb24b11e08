using System.Collections.Generic;
using System.Linq;

using Amazon.Textract.Model;

namespace BraleZo.GestionFacture.TextractExtensions
{
    /// <summary>
    /// Wraps one Textract word block with the values callers read most often. The values are copied
    /// once, at construction, so later changes to Block do not update Confidence, Geometry, Id or
    /// Text.
    /// </summary>
    public class Word
    {
        //
        // Summary:
        //     Information about a text word detected on a document page.
        //     A word is one or more ISO basic Latin script characters that are not separated
        //     by spaces.
        //
        // Summary:
        //     Initializes a new instance of the Word class from a block and the blocks
        //     of the document.
        public Word(Block block, Dictionary<string, Block> blocks)
        {
            // A null block or dictionary is replaced with an empty instance, so Block and Blocks
            // are never null right after construction.
            Block = block ?? new Block();
            Blocks = blocks ?? new Dictionary<string, Block>();

            // With a null block the word gets confidence 0 and empty Id and Text. Geometry is
            // shared by reference with the block, not copied.
            Confidence = block == null ? 0 : block.Confidence;
            Geometry = block == null ? new Geometry() : block.Geometry;
            Id = block == null ? string.Empty : block.Id;
            Text = block == null ? string.Empty : block.Text;
        }

        //
        // Summary:
        //     Gets and sets the property Block. A Block object that represents a word that was
        //     detected on the document page image.
        public Block Block { get; set; }

        public Dictionary<string, Block> Blocks { get; set; }

        //
        // Summary:
        //     Gets and sets the property Confidence. The confidence that Amazon Textract has
        //     in the accuracy of the recognized text and the accuracy of the geometry points
        //     around the recognized text.
        public float Confidence { get; set; }
        //
        // Summary:
        //     Gets and sets the property Geometry. The location of the recognized text on the
        //     image. It includes an axis-aligned, coarse bounding box that surrounds the text,
        //     and a finer-grain polygon for more accurate spatial information.
        public Geometry Geometry { get; set; }
        //
        // Summary:
        //     Gets and sets the property Id. The identifier for the recognized text. The identifier
        //     is only unique for a single operation.
        public string Id { get; set; }
        //
        // Summary:
        //     Gets and sets the property Text. The word that was recognized in the document
        //     page.
        public string Text { get; set; }

        public override string ToString()
        {
            // Returns the empty string for a word built from a null block. It returns null if the
            // block itself had no text.
            return Text;
        }
    }
}
