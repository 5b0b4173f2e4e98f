// The start: plays the Unity host's part.
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using static System.Console;

var sound = New("Sound");
sound.AddComponent<AudioSource>();
// PlayButton(Default) plays buttonClips[0], so this clip's name is what each button sound prints.
sound.AddComponent<Sound>().buttonClips = [new AudioClip { name = "tap" }];
var home = New("Home").AddComponent<HomeController>();
// In one frame, each component's Start runs once before its Update, and 0.05 is the frame length
// in seconds.
PlayerLoop.Run(0.05f);
WriteLine("DOTween " + PlayerLoop.objects.Exists(o => o.name == "[DOTween]"));
home.OnClick(0);
home.OnClick(1);
home.OnRankingBtnClick();

// GetUnlockLevel(3) now gives 44, while worlds with no saved key give 1.
PlayerPrefs.SetInt("unlock_level_3", 44);
var list = New("Worlds").transform;
// Sibling indices 0 to 5 follow creation order under the shared parent.
var worlds = Enumerable.Range(0, 6).Select(_ => New("World", list).AddComponent<ButtonWorld>()).ToList();
worlds.ForEach(world => world.progressText = world.gameObject.AddComponent<Text>());
PlayerLoop.Run(0.05f);
WriteLine(string.Join(" ", worlds.Select(world => world.progressText.text)));
worlds[2].OnClick();

var grid = New("Grid").transform;
var pages = Enumerable.Range(0, 3).Select(_ => New("Page", grid).transform).ToList();
// Dividing i by 20 puts 20 levels on each page, so i = 43 lands on page 2.
var levels = Enumerable.Range(0, 60).Select(i => New("Level", pages[i / 20]).AddComponent<ButtonLevel>()).ToList();
foreach (var level in levels)
{
    level.gameObject.AddComponent<Image>();
    level.gameObject.AddComponent<Button>();
    level.levelText = New("Text", level.transform).AddComponent<Text>();
    (level.pass, level.current, level.locked) = (new() { name = "pass" }, new() { name = "current" }, new() { name = "locked" });
}
PlayerLoop.Run(0.05f);
// The range end is exclusive, so this prints the levels at indices 42, 43 and 44.
foreach (var level in levels[42..45])
    WriteLine($"{level.levelText.text} {level.GetComponent<Image>().sprite.name} {level.levelText.gameObject.activeSelf} {level.GetComponent<Button>().interactable}");
levels[43].OnClick();

New("Main").AddComponent<MainController>();
var dialog = New("Dialog").AddComponent<CompleteDialog>();
var rect = new GameObject("Rect") { activeSelf = false, transform = { localScale = Vector3.zero } };
var bear = (RectTransform)New("Bear").transform;
// Zip pairs these values with the dialog's non-public fields in the order GetFields returns them,
// and any unmatched field or value is skipped.
object[] fields = { rect.transform, bear, Enumerable.Repeat(bear, 10).ToArray(), New("Particle") };
foreach (var (field, value) in dialog.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Zip(fields))
    field.SetValue(dialog, value);
dialog.Show();
foreach (var frames in new[] { 20, 60 })
{
    // At 0.05 s a frame, 20 frames advance time by 1 s, and the next 60 frames add another 3 s.
    for (var i = 0; i < frames; i++) PlayerLoop.Run(0.05f);
    WriteLine($"{PlayerLoop.objects.Count(o => o.name == "Particle(Clone)")} particles, bear {bear.localScale.x}, dialog {rect.activeSelf} {rect.transform.localScale.x}");
}
dialog.ShareToFaceBook();
dialog.OnReplayClick();
WriteLine("Dialog " + dialog.gameObject.activeSelf);
dialog.OnNextClick();
WriteLine("Level " + GameState.chosenLevel);
GameState.chosenLevel = Const.MAX_LEVEL;
dialog.OnNextClick();

// Builds an object and sets its parent in one initializer, and a null parent keeps it at the root.
static GameObject New(string name, Transform parent = null) => new(name) { transform = { parent = parent } };
