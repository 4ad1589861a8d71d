/*
 * Exception carrying only a message, for documents that cannot be built or read.
 */
using System;

namespace Think.Edifact.Parser
{
    public class InvalidDocumentException : Exception
    {
        public InvalidDocumentException(string message) : base(message) { }
    }
}
