namespace DalvoTia
{
    /// <summary>
    /// The kinds of a timesheet day (UserDay.VarEvent) that the timesheet counts in hours: work and
    /// the business trip (the two that UserDay times), and the two day kinds that form_Scheduler
    /// looks up as "командировки и выходные" (5, 11), which count as no hours.
    /// </summary>
    public enum UserDayTypeWork
    {
        Work = 0,
        Vacation = 6,
        Holiday = 5,
        Holiday10 = 11
    }
}
