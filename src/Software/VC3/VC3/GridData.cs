/*
 * Plain data for sequence rows, plus an enum naming the kinds of grid edits. Times and flush
 * values are unsigned. Solution and pressure are kept as text, and AddGridRow fills pressure as
 * text.
 */
namespace VC3PLUS
{
    //one step of the sequence; DataBinding names the grid columns 0-9 in this order
    public class GridData
    {
        public int SequenceNumber { get; set; }
        public int ValveChannel { get; set; }
        public uint TurnOnTime { get; set; }
        public bool WaitForTrigger { get; set; }
        public string Solution { get; set; }
        public string TurnOnPressure { get; set; }
        public bool Alt { get; set; }
        public bool Flush { get; set; }
        public uint FlushT { get; set; }
        public uint Stepdelay { get; set; }
    }

    public enum GridOperation
    {
        GridAdd,
        GridInsert,
        GridEditValve,
        GridEditPeriod,
        GridEditTrigger,
        GridEditSolution,
        GridEditPressure,
        GridDelete
    }
}
