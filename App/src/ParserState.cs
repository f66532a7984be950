namespace App {
    /// <summary>
    /// The state that ValueParser's static setup creates for its parsing.
    /// </summary>
    internal sealed class ParserState {
    }
}
