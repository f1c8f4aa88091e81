namespace Cysano.Models;

/// <summary>A folder or file in a listing.</summary>
public class FsoInfo
{
    public String name { get; set; }

    /// <summary>Full path.</summary>
    public String rname { get; set; }

    /// <summary>1 folder, 2 file.</summary>
    public Int32 type { get; set; }

    /// <summary>The file's extension.</summary>
    public String content_type { get; set; }

    /// <summary>Bytes, for a file.</summary>
    public Int64 size { get; set; }

    public DateTime creatime { get; set; }
}
