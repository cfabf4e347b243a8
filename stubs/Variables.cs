/*
 * Stand-in for the editor's automation server, not the server: its variables and its runtime
 * functions, which the editor's scripts and the scheduler's links hand on. No file gives them a
 * member, so each holds only the name (and a function its id) that collections find it by.
 */
namespace zenOn.Stubs
{
    public class ProcessVariable : Variable, INamed
    {
        public string Name { get; set; }
    }

    public class Function : RtFunction, INamed
    {
        public string Name { get; set; }
        public int Id { get; set; }
    }
}
