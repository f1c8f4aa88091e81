using Microsoft.AspNetCore.Mvc;

namespace Cysano.PearUI.Common;

/// <summary>Base of the admin controllers.</summary>
public abstract class CysanoCubeAdminControllerX : Controller
{
}
