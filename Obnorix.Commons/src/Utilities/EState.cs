namespace Obnorix.Commons.Utilities
{
    /// <summary>
    /// One state of an EStateMachine: its id and the ids of the states that may follow it.
    /// </summary>
    public class EState
    {
        public int Id { get; set; }

        public int[] PIds { get; set; }
    }
}
