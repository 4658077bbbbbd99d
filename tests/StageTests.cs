/*
 * Plays stages through the host Stage class and checks the game's rules by what the scene shows
 * afterwards: lives in SetupNormal.nyawa, filled slots, hearts, loaded levels, pause state, basket
 * velocity and sounds. The scene, input, time and saved settings are all static, so the assembly
 * attribute turns off parallel runs, and GameTest clears them before each test. Play builds a
 * stage and runs one frame so every Start has run. Drop then places a copy of a letter prefab just
 * above the basket and runs frames until it lands.
 */
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

// Each test starts from an empty scene, sound and music on, and no stars saved.
public abstract class GameTest {
	/// <summary>
	/// Seeding Random with 1 makes the spawner's letter choice and x position repeat from run to
	/// run.
	/// </summary>
	protected GameTest () {
		Scene.Reset ();
		UnityEngine.Random.Seed (1);
		foreach (string key in new[] { "sfx", "music", "Apple_Normal" }) {
			PlayerPrefs.SetInt (key, 0);
		}
		// Saving right away writes the file, so a later PlayerPrefs.Load rereads these zeros
		// rather than an earlier test's values.
		PlayerPrefs.Save ();
		// Music's flags are static and outlive Scene.Reset, so they are cleared by hand.
		Music.playing = Music.dondestroy = false;
	}

	protected static void Tap (float x, float y) {
		Stage.Run (1, new Vector2 (x, y));
	}
}

public class StageTests : GameTest {
	// A copy of the named letter prefab falls onto the basket.
	static void Drop (Stage stage, string letter) {
		// First throws when no prefab has this name; medium names carry the shape code, as in Ak.
		GameObject prefab = stage.letters.First (l => l.name == letter);
		// The letter's box is 0.8 and the basket's 1, so they overlap once under 0.9 apart; from
		// 1.2 above, the letter must fall more than 0.3, about 7 frames at 3 units a second.
		Object.Instantiate (prefab, stage.basket.transform.position + new Vector3 (0, 1.2f, 0), Quaternion.identity);
		Stage.Run (10);
	}

	static Stage Play (string catcher) {
		Stage stage = new Stage (catcher);
		// One frame lets every behaviour run Start before the test acts.
		Stage.Run (1);
		return stage;
	}

	[Theory]
	[InlineData ("Apple_Normal")] [InlineData ("Avocado_normal")] [InlineData ("Banana_normal")]
	[InlineData ("Cherry_normal")] [InlineData ("Durian_normal")] [InlineData ("Grape_normal")]
	[InlineData ("Kiwi_normal")] [InlineData ("Melon_normal")] [InlineData ("Papaya_normal")]
	[InlineData ("Apple_medium")] [InlineData ("Avocado_medium")] [InlineData ("Banana_medium")]
	[InlineData ("Cherry_medium")] [InlineData ("Durian_medium")] [InlineData ("Grape_medium")]
	[InlineData ("Kiwi_medium")] [InlineData ("Melon_medium")] [InlineData ("Papaya_medium")]
	public void CatchingTheWordInOrderClearsTheStage (string catcher) {
		// The word is the catcher's name before the underscore, upper-cased; catching its letters
		// in order, with the slot's shape code on medium, is expected to load Cleared with all 6
		// lives left.
		Stage stage = Play (catcher);
		for (int i = 0; i < stage.word.Length; i++) {
			Drop (stage, stage.word [i] + (stage.medium ? Medium.ans [i] : ""));
		}
		Assert.Equal (6, SetupNormal.nyawa);
		Assert.Equal ("Cleared", Application.loadedLevel);
	}

	[Fact]
	public void WrongLettersCostLivesHideHeartsAndFail () {
		Stage stage = Play ("Apple_Normal");
		SpriteRenderer[] health = stage.basket.GetComponent<Apple_Normal> ().health;
		// B is not in APPLE, so each drop is expected to cost one of the 6 lives: the second drop
		// hides heart 1, the fourth heart 0, and the sixth loads Failed.
		Drop (stage, "B");
		Drop (stage, "B");
		Assert.Equal (4, SetupNormal.nyawa);
		Assert.False (health [1].enabled);
		Assert.True (health [0].enabled);
		Drop (stage, "B");
		Drop (stage, "B");
		Assert.False (health [0].enabled);
		Drop (stage, "B");
		Assert.Null (Application.loadedLevel);
		Drop (stage, "B");
		Assert.Equal ("Failed", Application.loadedLevel);
	}

	[Fact]
	public void RepeatedLettersFollowEachCatchersRule () {
		Stage apple = Play ("Apple_Normal");
		Drop (apple, "P");
		Drop (apple, "P");
		Drop (apple, "P");
		// APPLE has P in slots 1 and 2; two catches fill them, and a third P is expected to cost
		// no life.
		Assert.Equal (new[] { false, true, true, false, false }, apple.filled);
		Assert.Equal (6, SetupNormal.nyawa);
		Scene.Reset ();
		Stage cherry = Play ("Cherry_normal");
		// CHERRY has one C, so the second catch is expected to cost a life, unlike the extra P
		// above.
		Drop (cherry, "C");
		Drop (cherry, "C");
		Assert.Equal (5, SetupNormal.nyawa);
	}

	[Fact]
	public void MediumSlotsShowTheirShapeAndWantIt () {
		Stage stage = Play ("Apple_medium");
		SpriteRenderer[] slots = stage.basket.GetComponent<Apple_medium> ().jawaban;
		for (int i = 0; i < 5; i++) {
			// Code k maps to kotak, s to segitiga and any other to bunder; slot i is expected to
			// show sprite i of its shape.
			string shape = (Medium.ans [i] == "k" ? "kotak" : Medium.ans [i] == "s" ? "segitiga" : "bunder") + i;
			Assert.Equal (shape, GameObject.Find ("soal" + i).GetComponent<SpriteRenderer> ().sprite.name);
			Assert.Equal (shape, slots [i].sprite.name);
		}
		// The first of the three codes that differs from slot 0's, so this A has the wrong shape.
		string wrong = new[] { "", "k", "s" }.First (s => s != Medium.ans [0]);
		Drop (stage, "A" + wrong);
		Assert.Equal (5, SetupNormal.nyawa);
		Assert.False (stage.filled [0]);
		Drop (stage, "A" + Medium.ans [0]);
		Assert.True (stage.filled [0]);
		// A lit slot is expected to have red 255, up from the 0.3 that Stage gives every slot.
		Assert.Equal (255, slots [0].color.r);
	}

	[Fact]
	public void ClearedShowsStarsAndKeepsTheBest () {
		Play ("Apple_Normal");
		Assert.Equal ("3 stars", Stage.Cleared ().sprite.name);
		// Load rereads the file, so reading 3 here proves the Cleared scene saved it.
		PlayerPrefs.Load ();
		Assert.Equal (3, PlayerPrefs.GetInt ("Apple_Normal"));
		Scene.Reset ();
		Stage again = Play ("Apple_Normal");
		Drop (again, "B");
		Drop (again, "B");
		// Two lost lives are expected to give 2 stars, while the saved best stays 3.
		Assert.Equal ("2 stars", Stage.Cleared ().sprite.name);
		Assert.Equal (3, PlayerPrefs.GetInt ("Apple_Normal"));
	}

	[Fact]
	public void SpawnerCopiesALetterEvery91UnpausedFrames () {
		Stage stage = Play ("Apple_Normal");
		// Counting Play's frame, 90 frames pass without a copy and the 91st makes one.
		Stage.Run (89);
		Assert.DoesNotContain (Scene.objects, g => g.name.EndsWith ("(Clone)"));
		Stage.Run (1);
		GameObject letter = Scene.objects.Single (g => g.name.EndsWith ("(Clone)"));
		Assert.Contains (stage.letters, l => l.name + "(Clone)" == letter.name);
		Assert.Equal (6, letter.transform.position.y);
		Assert.InRange (letter.transform.position.x, -2, 2);
		// The pause button at (3.5, 6.5) is expected to stop the count, so 200 more frames add no
		// second letter.
		Tap (3.5f, 6.5f);
		Stage.Run (200);
		Assert.Single (Scene.objects, g => g.name.EndsWith ("(Clone)"));
	}

	[Theory]
	[InlineData ("Apple_Normal", 3)]
	[InlineData ("Apple_medium", 4)]
	public void LettersFallAtTheirStageSetsSpeedAndHoldStillWhilePaused (string catcher, float speed) {
		Stage stage = Play (catcher);
		Transform letter = ((GameObject)Object.Instantiate (stage.letters [0], new Vector3 (-2, 4, 0), Quaternion.identity)).transform;
		// 60 frames are one second at timeScale 1, so the letter drops by its speed: 3 on a normal
		// stage, 4 on a medium one.
		Stage.Run (60);
		Assert.Equal (4 - speed, letter.position.y, 3);
		Tap (3.5f, 6.5f);
		float y = letter.position.y;
		// Pause sets timeScale to 0, which makes deltaTime 0, so the position holds exactly.
		Stage.Run (30);
		Assert.Equal (y, letter.position.y);
	}

	[Fact]
	public void ArrowsMoveTheBasket () {
		Stage stage = Play ("Apple_Normal");
		Rigidbody2D body = stage.basket.GetComponent<Rigidbody2D> ();
		// Holding the right arrow for 30 frames sets velocity 2.5 and moves the basket 2.5 × 30 /
		// 60 = 1.25.
		Stage.Run (30, new Vector2 (3.5f, -4.5f));
		Assert.Equal (2.5f, body.velocity.x);
		Assert.Equal (1.25f, stage.basket.transform.position.x, 3);
		Stage.Run (1, new Vector2 (-3.5f, -4.5f));
		Assert.Equal (-2.5f, body.velocity.x);
		Stage.Run (1);
		Assert.Equal (0, body.velocity.x);
		Stage.Run (1, new Vector2 (3.5f, -4.5f));
		// Two fingers on one frame are expected to leave the basket still, and so is a press while
		// paused.
		Input.touches.Add (new UnityEngine.Touch { position = new Vector2 (3.5f, -4.5f) });
		Input.touches.Add (new UnityEngine.Touch { position = new Vector2 (3.5f, -4.5f) });
		Scene.Frame ();
		Assert.Equal (0, body.velocity.x);
		Tap (3.5f, 6.5f);
		Stage.Run (1, new Vector2 (3.5f, -4.5f));
		Assert.Equal (0, body.velocity.x);
	}

	[Fact]
	public void CatchPlaysTheSoundWhenSoundEffectsAreOn () {
		Stage stage = Play ("Apple_Normal");
		AudioSource sound = GameObject.Find ("sfx").GetComponent<AudioSource> ();
		// A Wall-tagged box on the basket checks that touching a wall plays no catch sound.
		GameObject wall = new GameObject ("wall") { tag = "Wall" };
		wall.AddComponent<Collider2D> ();
		wall.transform.position = stage.basket.transform.position;
		Stage.Run (1);
		Assert.False (sound.isPlaying);
		// 1 turns effects off, so the correct A caught next stays silent, while P caught after
		// they are back on plays.
		PlayerPrefs.SetInt ("sfx", 1);
		Drop (stage, "A");
		Assert.False (sound.isPlaying);
		PlayerPrefs.SetInt ("sfx", 0);
		Drop (stage, "P");
		Assert.True (sound.isPlaying);
	}

	[Fact]
	public void PauseFreezesAndResumeUndoes () {
		Stage stage = Play ("Apple_Normal");
		Tap (3.5f, 6.5f);
		Assert.True (SetupNormal.paused);
		Assert.Equal (0, Time.timeScale);
		// The pause panel is expected to move from (10, 0, -3), where Stage puts it, to (0, 0,
		// -4), and back to x 10 on resume.
		Assert.Equal (new Vector3 (0, 0, -4), stage.pausbg.position);
		Assert.True (GameObject.Find ("sfx").GetComponent<AudioSource> ().isPlaying);
		Tap (5, 3);
		Assert.False (SetupNormal.paused);
		Assert.Equal (1, Time.timeScale);
		Assert.Equal (10, stage.pausbg.position.x);
		Tap (5, -1.5f);
		Assert.True (Application.quitRequested);
	}

	[Theory]
	[InlineData (1.5f, "Stage Select Normal")]
	[InlineData (0, "Apple_Normal")]
	public void PauseMenuLoadsTheStageSetOrTheStageAgain (float y, string level) {
		Play ("Apple_Normal");
		// Menu at y 1.5 is expected to load the stage set and replay at y 0 the stage itself, both
		// undoing the pause.
		Tap (3.5f, 6.5f);
		Tap (5, y);
		Assert.Equal (level, Application.loadedLevel);
		Assert.False (SetupNormal.paused);
		Assert.Equal (1, Time.timeScale);
	}

	[Fact]
	public void StagePlaysItsSpellingWhenSoundEffectsAreOn () {
		Play ("Apple_Normal");
		AudioSource spelling = GameObject.Find ("spelling").GetComponent<AudioSource> ();
		Assert.True (spelling.isPlaying);
		Assert.Equal ("APPLE", spelling.clip.name);
		Scene.Reset ();
		// With effects off, the stage's spelling is expected not to play.
		PlayerPrefs.SetInt ("sfx", 1);
		Play ("Apple_Normal");
		Assert.False (GameObject.Find ("spelling").GetComponent<AudioSource> ().isPlaying);
	}

	[Fact]
	public void StageKeepsTheScreenAwake () {
		// -1 is Unity's never-sleep value; zeroing it first means only the stage can have set it.
		Screen.sleepTimeout = 0;
		Play ("Apple_Normal");
		Assert.Equal (-1, Screen.sleepTimeout);
	}
}
