namespace Think.Edifact.Parser
{
    /// <summary>
    /// Receives what the parser could not read; the rest of the message is still read.
    /// </summary>
    public interface IParserLogger
    {
        void Log(string message);
    }
}
