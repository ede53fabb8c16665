/*
 * Holds one rich text block for a page by id and content string.
 */
using System;

namespace IxsaRo.SinglePage
{

    public class SinglePageRichTextModel
    {
        public Guid ID { get; set; }
        public string TextContent { get; set; }
    }
}
