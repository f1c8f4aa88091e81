using System.ComponentModel;
using System.Reflection;
using Microsoft.AspNetCore.Mvc;

namespace Cysano.NCubeUI.Common;

/// <summary>Registers its controller as an entry of the admin menu.</summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
public class DHMenuAttribute(Int32 order, Boolean visible) : Attribute
{
    public Int32 Order { get; } = order;

    public Boolean Visible { get; } = visible;

    /// <summary>Name of the entry this one stands under.</summary>
    public String ParentMenuName { get; set; }

    /// <summary>Where the entry leads; {area} stands for the controller's area.</summary>
    public String CurrentMenuUrl { get; set; }

    /// <summary>The entry's name, which rights are given on.</summary>
    public String CurrentMenuName { get; set; }

    public String LastUpdate { get; set; }

    /// <summary>Display names of the parent entries, which are not controllers.</summary>
    private static readonly Dictionary<String, String> ParentNames = new() { ["System"] = "系统管理" };

    /// <summary>The menu tree, collected once at start from the controllers that carry this attribute.</summary>
    public static IReadOnlyList<MenuEntry> Menus { get; private set; } = [];

    /// <summary>Collects <see cref="Menus"/> from the controllers of <paramref name="assembly"/>.</summary>
    public static void Collect(Assembly assembly)
    {
        var entries = assembly.GetTypes()
            .Where(t => typeof(Controller).IsAssignableFrom(t) && t.GetCustomAttribute<DHMenuAttribute>() != null)
            .Select(t =>
            {
                var menu = t.GetCustomAttribute<DHMenuAttribute>();
                var area = t.GetCustomAttribute<AreaAttribute>(true)?.RouteValue ?? "";
                return new MenuEntry(menu.CurrentMenuName, t.GetCustomAttribute<DisplayNameAttribute>()?.DisplayName ?? menu.CurrentMenuName,
                    menu.CurrentMenuUrl?.Replace("{area}", area), menu.Order, menu.Visible, []) { Parent = menu.ParentMenuName };
            }).ToList();

        Menus = entries.Where(e => e.Parent != null).GroupBy(e => e.Parent)
            .Select(g => new MenuEntry(g.Key, ParentNames.GetValueOrDefault(g.Key, g.Key), null, g.Min(e => e.Order), true, g.OrderBy(e => e.Order).ToList()))
            .Concat(entries.Where(e => e.Parent == null))
            .OrderBy(e => e.Order).ToList();
    }
}

/// <summary>An entry of the admin menu.</summary>
public record MenuEntry(String Name, String DisplayName, String Url, Int32 Order, Boolean Visible, IReadOnlyList<MenuEntry> Children)
{
    public String Parent { get; init; }
}
