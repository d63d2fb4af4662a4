// The start, the engine's part: the objects of a menu and a level scene with the fields a scene sets,
// the frames, the touches and clicks, and the calls that the rest of the game would make.
using System;
using System.Collections.Generic;
using GoogleMobileAds.Api;
using Midelio;
using UnityEngine;
using static Midelio.BFEventsAdvertising;
using static UnityEngine.TouchPhase;

// Objects of the scene being built; Wake activates only these, so an object made with inScene
// false stays hidden until game code turns it on.
var scene = new List<GameObject>();
// A scene's objects wake once their fields are set; one left out of the scene stays inactive.
GameObject Obj(string name, bool inScene = true) { var g = new GameObject(name); g.SetActive(false); if(inScene) scene.Add(g); return g; }
// In the stub, activation sends Awake and OnEnable to each component, and then one 0.1 s frame
// runs every Start, Update and OnGUI.
void Wake() { scene.ForEach(g => g.SetActive(true)); GameObject.Frame(0.1f); }
void Say(string line) => Console.WriteLine(line);
// The object is still inactive when the component is added, so its Awake waits for Wake, after the
// fields below have been set.
T Add<T>(string name) where T : Component, new() => Obj(name).AddComponent<T>();

Say("== Menu scene");
// This is saved before the menu wakes, so MenuController.Start reads 300 into money.
PlayerPrefs.SetInt("money", 300);
var ads = Add<AdvertisingManager>("Ads");
ads.DebugEnabled = ads.UseAdmobTestAds = true;
Add<MenuController>("Menu");
BuyItem Item(string name, string key, int value, int cost)
{
	var item = Add<BuyItem>(name);
	(item.key, item.value, item.cost, item.label) = (key, value, cost, item.gameObject.AddComponent<UILabel>());
	item.gameObject.AddComponent<Collider>();
	item.gameObject.AddComponent<UI2DSprite>();
	return item;
}
// The rifle costs 100 of the 300, so buying it leaves 200, and the armor at 500 is then more than
// the player has.
var rifle = Item("Rifle", "weapon", 1, 100);
var armor = Item("Armor", "health", 2, 500);
var shop = Add<UpgradeSelector>("Shop");
// UpgradeSelector.Start shows page 0 and hides the others, so the armor starts hidden.
shop.pages = new[] { rifle.gameObject, armor.gameObject };
var right = Add<Arrow>("Right");
(right.selector, right.right) = (shop, true);
var left = Add<Arrow>("Left");
left.selector = shop;
var energy = Add<Energy>("Energy");
// No energy is saved yet, so Energy.Start keeps this 5 as its default.
energy.currentEnergy = 5;
var level = Add<LevelButton>("Level 1");
(level.Config, level.loading, level.energy) = (new LevelDTO { LevelNumber = 1, SceneName = "Level1" }, Obj("Loading", false), energy);
Add<GeneralEventSystem>("Events");
Add<AudioSource>("Click").clip = new AudioClip { name = "click" };
scene[^1].AddComponent<ButtonSoundSource>();
Add<AudioManager>("Audio").mixer = new UnityEngine.Audio.AudioMixer();
var toggle = Add<AMToogleSound>("Sound toggle");
Add<AdmobBanner>("Banner").Position = AdPosition.Bottom;
var interstitial = Add<AdmobIntersitial>("Interstitial");
// This is a local function because the level scene adds a second Heyzap object too.
void Heyzap() { var h = Add<BF_Heyzap>("Heyzap"); (h.HeyzapId, h.UseVideoRewards) = ("HEYZAP_ID", true); }
Heyzap();
Add<BF_Leadbolt>("Leadbolt").ApiKey = "LEADBOLT_KEY";
OnAdFailed += type => Say("game: ad failed, " + type);
OnVideoRewardAvailable += () => Say("game: video reward available");
OnVideoRewardCompleted += () => Say("game: video reward completed");
Wake();

string State(BuyItem i) => $"'{i.label.text}' alpha {i.GetComponent<UI2DSprite>().alpha} collider {i.GetComponent<Collider>().enabled}";
// A click sends OnClick to every component of the item or arrow, and the page printed is 1 while
// the rifle is shown and 2 otherwise.
void Shop(string what, Component click = null)
{
	click?.gameObject.SendMessage("OnClick");
	Say($"{what}: money {MenuController.Instance.money}, saved {PlayerPrefs.GetInt("money")}, weapon {PlayerPrefs.GetInt("weapon")}; {State(rifle)}, {State(armor)}; page {(rifle.gameObject.activeSelf ? 1 : 2)}");
}
Say("\n== 1, 2. The shop");
Shop("start");
Shop("rifle", rifle);
Shop("right", right);
// UpgradeSelector.Show ignores an index past the last page, so this stays on page 2.
Shop("right again", right);
Shop("armor, too dear", armor);
Shop("left", left);
Say("\n== 4. A button's sound");
ButtonSoundSource.Instance.Play();
Say("\n== 5. The sound toggle, clicked twice");
toggle.OnPointerClick(null);
toggle.OnPointerClick(null);
Say("\n== 10-13. Ads on their events (banner twice; interstitial re-enabled, its last two with no fill; video twice)");
ShowAdmobBanner();
DestroyAdmobBanner();
ShowAdmobBanner();
ShowAdmobInterstitial();
// NoFill is set before the disable and re-enable, which send OnDisable and then OnEnable, so any
// load they start gets no fill.
InterstitialAd.NoFill = true;
interstitial.enabled = false;
interstitial.enabled = true;
ShowAdmobInterstitial();
ShowAdmobInterstitial();
ShowHeyzapBanner();
ShowHeyzapInterstitial();
ShowHeyzapVideoReward();
ShowHeyzapVideoReward();
ShowLeadboltInterstitial();
Say("\n== 3. Level 1 with 5 energy: a click, a mouse-down, a click");
// Health is saved as 2 here; the tests expect the level config to show health 200.
PlayerPrefs.SetInt("health", 2);
foreach(var message in new[] { "OnClick", "OnMouseDown", "OnClick" })
{
	level.gameObject.SendMessage(message);
	var c = GeneralEventSystem.Instance.LevelConfig;
	Say($"weapon {c.weapon}, noise {c.noise}, health {c.health}; loading {level.loading.activeSelf}; energy {energy.currentEnergy}");
}

Say("\n== Level scene");
// Deactivating the menu sends OnDisable to its enabled components, so AudioManager drops its
// volume handler; GameObject.Frame still lists these objects but skips them as inactive.
scene.ForEach(g => g.SetActive(false));
scene.Clear();
var input = Add<FPSInputController>("Player");
var motor = input.gameObject.AddComponent<FPSController>();
var cam = Add<Camera>("Camera");
input.gameObject.AddComponent<GunHanddle>().scope = cam;
// The area is 200 by 200 with its top-left corner at x, y, in GUI coordinates where y goes down.
TouchScreenVal Area(string name, float x, float y) => new TouchScreenVal { AreaTouch = new Rect(x, y, 200, 200), Img = new Texture2D { name = name } };
var (move, aim, shoot, zoom, breath) = (Area("move", 0, 500), Area("aim", 800, 0), Area("shoot", 1000, 500), Area("zoom", 800, 500), Area("breath", 600, 500));
(input.touchMove, input.touchAim, input.touchShoot, input.touchZoom, input.touchHoldBreath, input.multiplier, input.maxTimeHoldingBreath) = (move, aim, shoot, zoom, breath, 20f, 0.1f);
var label = Add<UILabel>("Game over");
Add<GameController>("Game").gameOverLabel = label;
Add<Animator>("Civilian");
var civilian = scene[^1].AddComponent<Civilian>();
var bomb = Add<Bomb>("Bomb");
bomb.gameObject.AddComponent<AudioSource>();
(bomb.explosion, bomb.bomb, bomb.explosionSound) = (Obj("Explosion", false), Obj("Bomb model"), new AudioClip { name = "explosion" });
// Each enemy's Animator is added first, on the same object, so that EnemyLevel3.Start can find it.
EnemyLevel3 Enemy(string name) { Add<Animator>(name); return scene[^1].AddComponent<EnemyLevel3>(); }
bomb.enemies = new[] { Enemy("Enemy A"), Enemy("Enemy B") };
// This is set before the second Heyzap wakes, so the stub's fetch finds no video.
HZIncentivizedAd.NoFill = true;
Heyzap();
Wake();

// A touch at an area's centre, moved up by dy this frame.
Touch At(TouchScreenVal area, TouchPhase phase, float dy = 0) =>
	new Touch { position = new Vector2(area.AreaTouch.center.x, Screen.height - area.AreaTouch.center.y + dy), deltaPosition = new Vector2(0, dy), phase = phase };
// For example, At(zoom, Ended) puts the touch at 900, 720 − 600 = 120 with y up, and Find flips
// that back to 600, which lies inside the zoom rect.
void Frame(string what, float dt, params Touch[] touches)
{
	Input.touches = touches;
	GameObject.Frame(dt);
	Say($"{what}: view {motor.transform.eulerAngles}, position {motor.transform.position}, field of view {cam.fieldOfView}");
}
Say("\n== 6. Drag up on aim, forward on move, jump, release zoom");
Input.buttons.Add("Jump");
Frame("aimed up, moved, jumped, zoomed", 0.1f, At(aim, Moved, 30), At(move, Stationary, 50), At(zoom, Ended));
Input.buttons.Clear();
// In this 0.5 s frame, speed 3 − 20 × 0.5 = −7 would drop y by 3.5, below the ground, so the
// player lands at 0 with speed 0.
Frame("landed, zoom released again", 0.5f, At(zoom, Ended));
Frame("breath held (0.1 s at most), no sway", 0.1f, At(breath, Began));
Frame("time up, sway", 0.1f, At(breath, Stationary));
Frame("held again, no sway", 0.1f, At(breath, Began));
Frame("shoot pressed, sway", 0.1f, At(breath, Stationary), At(shoot, Began));
Say("\n== 7. Paused, time stands still: a drag and a move do nothing, nothing is drawn");
GameEvents.GamePause(true);
Frame("paused", 0f, At(aim, Moved, 30), At(move, Stationary, 50));
GameEvents.GamePause(false);
Say("\n== 8. A shot kills the civilian hostage");
civilian.Kill();
Frame($"label '{label.text}', controls on {input.enabled}; a drag, only the sway", 0.1f, At(aim, Moved, 30));
Say("\n== 9. A shot hits the bomb");
bomb.Kill();
Say($"explosion shown {bomb.explosion.activeSelf}, bomb shown {bomb.bomb.activeSelf}");
