using XCode;

namespace DH.Entity;

/// <summary>A scheduled job.</summary>
public class CronJob : Entity<CronJob>
{
    public Int32 Id { get; set; }

    public String Name { get; set; }

    public String DisplayName { get; set; }

    /// <summary>Cron expression.</summary>
    public String Cron { get; set; }

    /// <summary>The method the job runs.</summary>
    public String Method { get; set; }

    public Boolean Enable { get; set; }

    public String Argument { get; set; }

    public String Remark { get; set; }
}
