namespace Obnorix.Models.Tables.Schedules
{
    public class Scheduler
    {
    }
}
