// The example does the engine's part.
using UnityEngine;

for (var i = 0; i < 3; i++)
{
    var rate = new rateUsScript { rateUsPanel = new() };
    rate.SendMessage("Start");
    MonoBehaviour.Tick(3);
    Debug.Log("panel shown: " + rate.rateUsPanel.activeSelf);
}
new rateUsScript().RateInMarket();
FBInvite.AppInvite();
