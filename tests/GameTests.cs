/*
 * Plays the game end to end through Player and checks the printed screen, the game's static flags
 * or the state of named objects. Each test restarts at the main menu with Player.Start. That call
 * clears the engine's objects, quit flag and time scale but not the game's own statics. Screens
 * are matched whole line by whole line, so an assertion fixes both what each object shows and the
 * order the objects were made in.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The game keeps its picks, modes and time scale in statics.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The game, played through the example's scenes and typed lines.</summary>
public class GameTests {

	/// <summary>
	/// Restarts, then runs the lines in order and returns only the screen after the last one. With
	/// no lines it returns the starting screen.
	/// </summary>
	static string Play(params string[] lines) {
		Player.Start();
		return lines.Aggregate(Player.Screen(), (screen, line) => Player.Line(line));
	}

	/// <summary>
	/// Single throws when no object, or more than one, carries the name, so these helpers fail
	/// loudly on a misspelt or duplicated name.
	/// </summary>
	static T Script<T>(string name) {
		return Engine.objects.Single(o => o.name == name).GetComponent<T>();
	}

	static Vector3 Position(string name) {
		return Engine.objects.Single(o => o.name == name).transform.position;
	}

	[Fact]
	public void MenuOpensEachPickInItsModeAndExitQuits() {
		// Each menu button loads its pick scene and leaves exactly one of the two mode flags set.
		Assert.StartsWith("level 1\n", Play("menu.Play"));
		Assert.True(menu.isQuickPlay && !menu.isTornament);
		Assert.StartsWith("level 2\n", Play("menu.tournament"));
		Assert.True(menu.isTornament && !menu.isQuickPlay);
		Play("menu.Exit");
		Assert.True(Engine.quit);
	}

	[Fact]
	public void CommunicatorStaysAcrossSceneLoads() {
		// Only objects marked by DontDestroyOnLoad survive LoadLevel, and the survivor keeps its
		// place ahead of the new scene's objects, so Communicator prints right before
		// selection_T1.
		Assert.Contains("\nCommunicator\nselection_T1\n", Play("menu.tournament"));
	}

	[Fact]
	public void QuickPlayBrowseStaysWithinTheFiveCountries() {
		Assert.Contains("\nTurkey\nCharachter body1\nMain_BK sprite_two\n", Play("menu.Play", "selection_ch.Prev_btn", "selection_ch.Next_btn"));
		// Aggregate keeps only the last screen. Five Next presses starting from Turkey must end on
		// Argantine, so browsing stops at the last country instead of wrapping.
		string screen = Enumerable.Repeat("selection_ch.Next_btn", 5).Aggregate("", (_, line) => Player.Line(line));
		Assert.Contains("\nArgantine\nCharachter body4\nMain_BK sprite_five\n", screen);
		Assert.Contains("\nPakistan\nCharachter body3\nMain_BK sprite_four\n", Player.Line("selection_ch.Prev_btn"));
		Assert.StartsWith("level 0\n", Player.Line("selection_ch.menu"));
	}

	[Fact]
	public void TournamentPlayerAndOpponentBrowseOnTheirOwn() {
		string screen = Play("menu.tournament", "selection_T1.Next_btn", "selection_T2.Next_btn", "selection_T2.Next_btn");
		Assert.Contains("\nselection_T1\nCharachter body1\nMain_BK sprite_two\nselection_T2\nCharachter body2\nMain_BK sprite_three\n", screen);
		Assert.True(selection_T1.isTurkey1 && selection_T2.isSpainl2);
		Assert.StartsWith("level 0\n", Player.Line("selection_T1.menu"));
	}

	[Fact]
	public void QuickPlayHudShowsThePickAndTheFixedOpponent() {
		// wait 0.1 runs 0.1 / 0.02 = 5 frames after the match scene loads, before the screen is
		// read.
		string screen = Play("menu.Play", "selection_ch.play_Spain", "wait 0.1");
		Assert.Contains("\nplayer_image sprite_spain\nopponent_image sprite_opponent\nplayer_Country Spain\nOpponent_Country Opponent\n", screen);
		Assert.Contains("\nbody_Argantine1 Spain_texture\n", screen);
		Assert.Contains("\nplayer_country\n", screen);
	}

	[Fact]
	public void TournamentHudShowsBothPicks() {
		string screen = Play("menu.tournament", "selection_T1.Next_btn", "selection_T2.Next_btn", "selection_T1.play_pakistan", "wait 0.1");
		Assert.Contains("\nT1_body_texture1 Turkey_texture\nT2_body_texture0 Pakistan_texture\n", screen);
		Assert.Contains("\nplayer_country Turkey\nOpponent_country Pakistan\n", screen);
		Assert.Contains("\nplayer_Flag player_Turkeys\nopponent_Falg opponent_pakistans\n", screen);
		Assert.Contains("\nplayer_Country\n", screen);
	}

	[Fact]
	public void TournamentFullTimeFreezesPlayAndEachStageButtonReplaysIt() {
		// wait 10.5 runs 525 frames of 0.02 s.
		Assert.Contains("\ntimer 289\n", Play("menu.tournament", "selection_T1.play_pakistan", "wait 10.5"));
		string screen = Player.Line("wait 290");
		Assert.Contains("\nbutton_Match2\nResult_pnl\ntimer 0\n", screen);
		Assert.DoesNotContain("\npauseButon\n", screen);
		// At full time nothing on screen changes any more, so five more seconds of frames print
		// the very same text.
		Assert.Equal(screen, Player.Line("wait 5"));
		screen = Player.Line("CountDown.Match2");
		Assert.Contains("\nCountDown\npauseButon\ntimer 300\n", screen);
		Assert.Contains("\ntimer 299\n", Player.Line("wait 1"));
		Assert.Contains("\nCountDown\nbutton_Semifinal\nResult_pnl\ntimer 0\n", Player.Line("wait 300"));
		Player.Line("CountDown.Semifinal");
		Assert.Contains("\nCountDown\nbutton_Final\nResult_pnl\ntimer 0\n", Player.Line("wait 301"));
		Player.Line("CountDown.Final");
		Assert.Contains("\nCountDown\nResult_pnl\ntimer 0\n", Player.Line("wait 301"));
		Assert.StartsWith("level 0\n", Player.Line("CountDown.Menu"));
		// A new tournament starts again at Match2.
		Assert.Contains("\nbutton_Match2\nResult_pnl\n", Play("menu.tournament", "selection_T1.play_pakistan", "wait 301"));
	}

	[Fact]
	public void QuickPlayFullTimeShowsNoMatch2() {
		string screen = Play("menu.Play", "selection_ch.play_Brazil", "wait 301");
		Assert.Contains("\nCountDown\nResult_pnl\ntimer 0\nGamePlay\n", screen);
		// Full time leaves the time scale at 0, which Player.Start puts back to 1 for the next
		// test.
		Assert.Equal(0f, Time.timeScale);
	}

	[Fact]
	public void PauseFreezesPlayUntilResumeRestartOrMenu() {
		string screen = Play("menu.Play", "selection_ch.play_Brazil", "wait 1", "GamePlay.Pause_Icon", "wait 5");
		Assert.Contains("\nCountDown\ntimer 299\nGamePlay\nPausedDialog\n", screen);
		Assert.Contains("\ntimer 297\nGamePlay\njoy_panel\n", Play("menu.Play", "selection_ch.play_Brazil", "wait 1", "GamePlay.Pause_Icon", "GamePlay.Resume", "wait 2"));
		Assert.Contains("\ntimer 300\n", Play("menu.Play", "selection_ch.play_Brazil", "wait 1", "GamePlay.Pause_Icon", "GamePlay.Restart"));
		Assert.Contains("\ntimer 299\n", Player.Line("wait 1"));
		Assert.StartsWith("level 0\n", Play("menu.Play", "selection_ch.play_Brazil", "GamePlay.Pause_Icon", "GamePlay.menu"));
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void FastBallAgainstTheKeepersFacingMakesItDiveToTheTriggersSide() {
		// The ball heads to -z as it enters the home keeper's left trigger, then to +z as it
		// enters the opponent's right trigger. Each velocity line sets the ball before the contact
		// that follows it.
		Play("menu.Play", "selection_ch.play_Brazil", "velocity Ball 0 0 -10", "enter Jump_Left Ball", "velocity Ball 0 0 10", "enter Jump_Right_Oponent Ball");
		string screen = Player.Line("wait 1");
		Assert.Equal(GoalKeeper_Script.GoalKeeper_State.JUMP_LEFT, Script<GoalKeeper_Script>("GoalKeeper").state);
		// At speed 5, 50 frames of 0.02 s move the keeper 5 units along its left, from x 0 to -5.
		// The opponent is turned 180 degrees, so its right is (-1, 0, 0) and its right dive also
		// ends at x -5.
		Assert.Contains("\nGoalKeeper portero_despeje_lateral_izquierdo_alto (-5.00, 0.00, -50.00)\n", screen);
		// The opponent keeper faces the other way, so its right is the field's left.
		Assert.Equal(GoalKeeper_Script.GoalKeeper_State.JUMP_RIGHT, Script<GoalKeeper_Script>("GoalKeeper_Oponent").state);
		Assert.Contains("\nGoalKeeper_Oponent portero_despeje_lateral_derecho_alto (-5.00, 0.00, 50.00)\n", screen);
	}

	[Fact]
	public void SlowKinematicOrOutgoingBallMakesNoDive() {
		// Three contacts that should make no dive: a ball too slow at -5, a ball moving away at
		// +10, and, after the next line, a kinematic ball at -10.
		Play("menu.Play", "selection_ch.play_Brazil", "velocity Ball 0 0 -5", "enter Jump_Left Ball", "velocity Ball 0 0 10", "enter Jump_Right Ball", "velocity Ball 0 0 -10");
		Script<Rigidbody>("Ball").isKinematic = true;
		Assert.Contains("\nGoalKeeper (0.00, 0.00, -50.00)\n", Player.Line("enter Jump_Left Ball"));
		Assert.Contains("\nGoalKeeper (0.00, 0.00, -50.00)\n", Player.Line("wait 1"));
		Assert.Equal(GoalKeeper_Script.GoalKeeper_State.GO_ORIGIN, Script<GoalKeeper_Script>("GoalKeeper").state);
	}

	[Fact]
	public void KeeperLeavingItsAreaGoesBackToItsPlaceAndStops() {
		Play("menu.Play", "selection_ch.play_Brazil", "velocity Ball 0 0 -10", "enter Jump_Right Ball", "wait 1", "exit Area GoalKeeper");
		// The keeper dives right for 1 s to x 5, then heads home at 0.1 per frame. 55 frames cover
		// 5.5, and MoveTowards snaps to the origin once the step reaches the distance, so x ends
		// exactly at 0 while the last clip stays on screen.
		Assert.Contains("\nGoalKeeper portero_despeje_lateral_derecho_alto (0.00, 0.00, -50.00)\n", Player.Line("wait 1.1"));
		Assert.True(Position("GoalKeeper").x == 0f && Position("GoalKeeper").z == -50f);
		Assert.Contains("\nGoalKeeper portero_despeje_lateral_derecho_alto (0.00, 0.00, -50.00)\n", Player.Line("wait 2"));
	}
}
