using DH.Entity;
using Microsoft.AspNetCore.Mvc;

namespace Cysano.PearUI.Areas.Admin.Views.Shared.Components.RightNavbarLanguageSwitch;

/// <summary>The enabled languages; choosing one keeps its code in the language cookie.</summary>
public class RightNavbarLanguageSwitchViewComponent : ViewComponent
{
     public IViewComponentResult Invoke() => View(Language.FindAllEnabled());
}
