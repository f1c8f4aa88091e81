using Cysano.Models;

namespace Cysano.IO;

/// <summary>What a folder listing holds.</summary>
public enum FsoMethod
{
    Folder,
    File,
    All,
}

/// <summary>Lists folders and files.</summary>
public static class FileSystemObject
{
    /// <summary>The folders and/or files directly in <paramref name="path"/>.</summary>
    public static List<FsoInfo> GetDirectoryInfos(String path, FsoMethod method) => List(new DirectoryInfo(path), method, SearchOption.TopDirectoryOnly);

    /// <summary>The folders and/or files in <paramref name="path"/> and all its sub-folders.</summary>
    public static List<FsoInfo> GetDirectoryAllInfos(String path, FsoMethod method) => List(new DirectoryInfo(path), method, SearchOption.AllDirectories);

    private static List<FsoInfo> List(DirectoryInfo dir, FsoMethod method, SearchOption option)
    {
        var list = new List<FsoInfo>();
        if (!dir.Exists) return list;
        if (method != FsoMethod.File)
            list.AddRange(dir.GetDirectories("*", option).Select(d => new FsoInfo { name = d.Name, rname = d.FullName, type = 1, creatime = d.CreationTime }));
        if (method != FsoMethod.Folder)
            list.AddRange(dir.GetFiles("*", option).Select(f => new FsoInfo { name = f.Name, rname = f.FullName, type = 2, content_type = f.Extension.TrimStart('.'), size = f.Length, creatime = f.CreationTime }));
        return list;
    }
}

/// <summary>Reads files.</summary>
public static class FileInfoExtensions
{
    /// <summary>The lines of <paramref name="file"/>; <paramref name="shared"/> reads it even while a writer holds it open.</summary>
    public static IEnumerable<String> ReadString(FileInfo file, Boolean shared)
    {
        if (!file.Exists) return [];
        using var stream = new FileStream(file.FullName, FileMode.Open, FileAccess.Read, shared ? FileShare.ReadWrite | FileShare.Delete : FileShare.Read);
        using var reader = new StreamReader(stream);
        var lines = new List<String>();
        while (reader.ReadLine() is { } line) lines.Add(line);
        return lines;
    }
}
