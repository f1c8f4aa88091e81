using Microsoft.AspNetCore.Mvc;

namespace Cysano.PearUI.Common;

/// <summary>Base of the admin controllers.</summary>
public abstract class CysanoCubeAdminControllerX : Controller
{
    /// <summary>Page <paramref name="page"/> of <paramref name="datas"/>, <paramref name="limit"/> rows, as the layui tables read it.</summary>
    protected IActionResult PageJson<T>(ICollection<T> datas, int page, int limit) =>
        Json(new { code = 0, msg = "success", count = datas.Count, data = datas.Skip((page - 1) * limit).Take(limit) });
}
