/*
 * Plain data holders for text analysis results: a named document with its ranked sentences,
 * key-value pairs with a confidence score, and text located by page and line.
 */
using System.Collections.Generic;

namespace galneRix.Com.Models.DTO.AI
{
    public class AIDocumentDTO
    {
        public string Name = "";
        /// <summary>
        /// Starts as an empty list, so callers can add sentences without a null check.
        /// </summary>
        public List<AISentenceDTO> Sentences = new List<AISentenceDTO>();

        public AIDocumentDTO(string name = "")
        {
            Name = name;
        }
    }

    public class AIDocumentKeyValuePairDTO
    {
        public string Key { get; set; }
        public string Value { get; set; }
        public float Confidence { get; set; }
    }
    public class AIDocumentTextDTO
    {
        public int Page { get; set; }
        public int Line { get; set; }
        public string Text { get; set; }
    }

    /// <summary>
    /// As a struct, a sentence read from a List is a copy, so changing its properties leaves the
    /// stored item unchanged.
    /// </summary>
    public struct AISentenceDTO
    {
        public string Text { get; set; }
        public double RankScore { get; set; }
        public int Offset { get; set; }
        public int Length { get; set; }
    }
}
