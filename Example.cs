// Plays the Unity host's part: builds the scene, calls Awake and Start, taps the buttons.
// Arguments: the viewer's result (Finished, Skipped or Failed) and the shop (gold or money).
using System;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

Advertisement.viewerResult = Enum.Parse<ShowResult>(args.Length > 0 ? args[0] : "Finished");
bool goldShop = args.Length < 2 || args[1] == "gold";
UnituAdsvideo ads = new UnituAdsvideo { textCoins = new Text() };
Text label = new Text();
if (goldShop)
    new GoldShop { gold_num_label = label };
else
    new MoneyShop { gold_num_label = label };
ads.SendMessage("Awake");
ads.SendMessage("Start");
ads.Btn_ShowAds(goldShop);
while (Host.running.Count > 0)
    Host.Frame(1);
Console.WriteLine($"coins: {ads.textCoins.text}, shop: {label.text}, gold: {UserData.Instance.player_gold_num}");
