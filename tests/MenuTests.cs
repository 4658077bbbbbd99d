using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : GameTest {
	// A button at the origin with its own sprite, as the menu scenes hold them.
	static T Button<T> () where T : Component {
		GameObject button = new GameObject (typeof(T).Name + " button");
		// The default 1×1 box holds points within 0.5 of the origin on each axis, so Tap (0, 0)
		// hits it and Tap (2, 2) does not.
		button.AddComponent<Collider2D> ();
		button.AddComponent<SpriteRenderer> ();
		return button.AddComponent<T> ();
	}

	/// <summary>
	/// Tests read this source's isPlaying to see whether a button played its click.
	/// </summary>
	static AudioSource Sfx () {
		return new GameObject ("sfx").AddComponent<AudioSource> ();
	}

	static Sprite Art (string name) {
		return new Sprite { name = name };
	}

	[Fact]
	public void StageSelectUnlocksFruitsAndShowsStars () {
		// With 2 stars saved for the first stage, fruit 1 is expected to unlock: kunci1 leaves the
		// scene and a copy of buah1 appears where it stood, while index 2 stays locked.
		PlayerPrefs.SetInt ("Apple_Normal", 2);
		Normal_master master = new GameObject ("master").AddComponent<Normal_master> ();
		// Prefabs stay out of the scene, so Find sees only their copies, named with the (Clone)
		// suffix.
		master.buah = Enumerable.Range (0, 9).Select (i => GameObject.Prefab ("buah" + i)).ToArray ();
		master.kunci = Enumerable.Range (0, 9).Select (i => new GameObject ("kunci" + i)).ToArray ();
		master.kunci [1].transform.position = new Vector3 (1, 2, 0);
		master.stage = Enumerable.Range (0, 8).Select (i => i == 0 ? "Apple_Normal" : "locked" + i).ToArray ();
		CekBintang[] stars = { Button<CekBintang> (), Button<CekBintang> () };
		stars [0].stage = "Apple_Normal";
		stars [1].stage = "locked1";
		foreach (CekBintang star in stars) {
			// Sprites run from 3 stars down, so a saved 2 shows the middle one; locked1 has
			// nothing saved, GetInt gives 0, and its renderer keeps no sprite.
			star.bintang = new[] { Art ("3 stars"), Art ("2 stars"), Art ("1 star") };
		}
		Stage.Run (1);
		Assert.Equal (new Vector3 (1, 2, 0), GameObject.Find ("buah1(Clone)").transform.position);
		Assert.Null (GameObject.Find ("kunci1"));
		Assert.NotNull (GameObject.Find ("kunci2"));
		Assert.Null (GameObject.Find ("buah2(Clone)"));
		Assert.Equal ("2 stars", stars [0].GetComponent<SpriteRenderer> ().sprite.name);
		Assert.Null (stars [1].GetComponent<SpriteRenderer> ().sprite);
	}

	[Fact]
	public void MenuButtonLoadsItsLevel () {
		AudioSource click = Sfx ();
		Button<Click> ().level = "Stage Select Normal";
		Tap (2, 2);
		Assert.Null (Application.loadedLevel);
		Tap (0, 0);
		Assert.Equal ("Stage Select Normal", Application.loadedLevel);
		Assert.True (click.isPlaying);
		// After the reset the Credit button gets one frame to start; a bare mouse release is then
		// expected to load its level without the click playing.
		Scene.Reset ();
		click = Sfx ();
		Button<Click> ().level = "Credit";
		Stage.Run (1);
		Scene.MouseUp (new Vector2 (0, 0));
		Assert.Equal ("Credit", Application.loadedLevel);
		Assert.False (click.isPlaying);
	}

	[Fact]
	public void MenuMusicStartsOnceLivesAcrossScenesAndStopsForAStage () {
		GameObject music = new GameObject ("music");
		AudioSource source = music.AddComponent<AudioSource> ();
		music.AddComponent<Music> ().music = music;
		Scene.Frame ();
		Assert.True (source.isPlaying);
		// LoadLevel destroys every object not marked by DontDestroyOnLoad, so finding the same
		// object afterwards shows that its Start kept it.
		Application.LoadLevel ("Credit");
		Assert.Same (music, GameObject.Find ("music"));
		// A second music object, as a reloaded menu would bring, is expected to remove itself on
		// its first frame without playing.
		GameObject copy = new GameObject ("music");
		copy.AddComponent<AudioSource> ();
		copy.AddComponent<Music> ().music = copy;
		Scene.Frame ();
		Assert.DoesNotContain (copy, Scene.objects);
		Assert.False (copy.GetComponent<AudioSource> ().isPlaying);
		// Gameplay music is expected to remove the kept menu music and clear Music's static flags.
		GameObject stage = new GameObject ("stage music");
		stage.AddComponent<AudioSource> ();
		stage.AddComponent<Music_gameplay> ();
		Scene.Frame ();
		Assert.Null (GameObject.Find ("music"));
		Assert.True (stage.GetComponent<AudioSource> ().isPlaying);
		Assert.False (Music.playing || Music.dondestroy);
	}

	[Fact]
	public void MusicButtonSwitchesSavesAndShowsTheChoiceAfterARestart () {
		AudioSource music = new GameObject ("music").AddComponent<AudioSource> ();
		music.Play ();
		Sound button = Button<Sound> ();
		button.on = Art ("on");
		button.off = Art ("off");
		Tap (0, 0);
		Assert.False (music.isPlaying || Music.playing);
		// Load drops values that Save never wrote, so reading 1 back proves the button saved it; 1
		// means music off and 0 means on.
		PlayerPrefs.Load ();
		Assert.Equal (1, PlayerPrefs.GetInt ("music"));
		// Reset leaves PlayerPrefs alone, so the restarted button is expected to show the saved
		// off state after its first frame.
		Scene.Reset ();
		music = new GameObject ("music").AddComponent<AudioSource> ();
		Sound restarted = Button<Sound> ();
		restarted.on = button.on;
		restarted.off = button.off;
		Stage.Run (1);
		Assert.Equal ("off", restarted.GetComponent<SpriteRenderer> ().sprite.name);
		Tap (0, 0);
		Assert.Equal ("on", restarted.GetComponent<SpriteRenderer> ().sprite.name);
		Assert.True (music.isPlaying && Music.playing);
		PlayerPrefs.Load ();
		Assert.Equal (0, PlayerPrefs.GetInt ("music"));
	}

	[Fact]
	public void SoundEffectsButtonSwitchesSavesAndPlaysWhenTurnedOn () {
		AudioSource sound = Sfx ();
		sfx button = Button<sfx> ();
		button.on = Art ("on");
		button.off = Art ("off");
		Tap (0, 0);
		Assert.Equal ("off", button.GetComponent<SpriteRenderer> ().sprite.name);
		Assert.False (sound.isPlaying);
		PlayerPrefs.Load ();
		Assert.Equal (1, PlayerPrefs.GetInt ("sfx"));
		// Turning effects back on is expected to play the click, while turning them off plays
		// nothing; sfx is saved as 1 for off and 0 for on.
		Tap (0, 0);
		Assert.Equal ("on", button.GetComponent<SpriteRenderer> ().sprite.name);
		Assert.True (sound.isPlaying);
		PlayerPrefs.Load ();
		Assert.Equal (0, PlayerPrefs.GetInt ("sfx"));
	}

	[Fact]
	public void SettingsButtonShowsAndHidesThePanel () {
		AudioSource sound = Sfx ();
		setting button = Button<setting> ();
		button.setelan = new GameObject ("setelan");
		Tap (0, 0);
		Assert.Equal (new Vector3 (2, -3, 0), button.setelan.transform.position);
		Assert.Equal (1.1f, button.transform.localScale.x, 3);
		Assert.True (sound.isPlaying);
		Tap (0, 0);
		Assert.Equal (new Vector3 (2, -7, 0), button.setelan.transform.position);
		Assert.Equal (1, button.transform.localScale.x, 3);
		// Only the sound object is expected to survive the level load; the button, its panel and
		// everything else are destroyed.
		Application.LoadLevel ("Credit");
		Assert.Equal (new[] { sound.gameObject }, Scene.objects);
	}

	[Fact]
	public void CreditsScrollUpAndWrap () {
		Credit credit = new GameObject ("credit").AddComponent<Credit> ();
		credit.speed = 6;
		// At 60 frames a second, 10 frames at speed 6 rise 6 × 10 / 60 = 1 unit from y = 0.
		Stage.Run (10);
		Assert.Equal (1, credit.transform.position.y, 3);
		// One more step of 0.1 from here is expected to pass the wrap point and put the credits
		// back at y = -13.
		credit.transform.position = new Vector3 (0, 10.95f, 0);
		Stage.Run (1);
		Assert.Equal (new Vector3 (0, -13, 0), credit.transform.position);
	}

	[Fact]
	public void IdleAnimationSquashesAndStretchesLevelOverACycle () {
		Transform shape = new GameObject ("shape").AddComponent<anim> ().transform;
		// The y scale is expected to read 0.84 after 32 frames, 0.995 after 31 more, and 0.84
		// again after another 31.
		Stage.Run (32);
		Assert.Equal (0.84f, shape.localScale.y, 3);
		Stage.Run (31);
		Assert.Equal (0.995f, shape.localScale.y, 3);
		Stage.Run (31);
		Assert.Equal (0.84f, shape.localScale.y, 3);
	}
}
