using Microsoft.AspNetCore.SignalR;

namespace Cysano.PearUI.Common;

/// <summary>The hub the dashboard connects to for notices.</summary>
public class NotifyHub : Hub
{
}
