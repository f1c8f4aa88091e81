using Microsoft.AspNetCore.Mvc;

namespace Cysano.NCubeUI.Areas.Admin;

/// <summary>Puts a controller into the Admin area.</summary>
public class AdminAreaAttribute() : AreaAttribute("Admin");
