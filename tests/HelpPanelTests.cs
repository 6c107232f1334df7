/*
 * Checks helpPanel's frame behaviour on the stub engine. The constructor gives each test a new
 * panel on a 1024 by 768 screen, with only its button set, 100 by 100 at the origin, and runs
 * Awake then Start. Frame plays one frame: it sets the frame number and touches, runs Update,
 * clears GUI.drawn and runs OnGUI, so the list holds only that frame's draw calls. Screen, Input
 * and GUI.drawn are static, so each test relies on this resetting them.
 */
using UnityEngine;
using Xunit;

public class HelpPanelTests
{
	public HelpPanelTests()
	{
		Screen.width = 1024;
		Screen.height = 768;
		this.panel = new helpPanel();
		this.panel.boton = new GUITexture();
		this.panel.boton.pixelInset = new Rect(0f, 0f, 100f, 100f);
		this.panel.SendMessage("Awake");
		this.panel.SendMessage("Start");
	}

	private void Frame(int frame, params Touch[] touches)
	{
		Time.frameCount = frame;
		Input.touches = touches;
		this.panel.SendMessage("Update");
		GUI.drawn.Clear();
		this.panel.SendMessage("OnGUI");
	}

	private static Touch Touch(TouchPhase phase, float x, float y)
	{
		Touch touch = new Touch();
		touch.phase = phase;
		touch.position = new Vector2(x, y);
		return touch;
	}

	[Fact]
	public void OverlayOpensOnItsOwnAtFrame30WithTheButtonHidden()
	{
		for (int frame = 1; frame < 30; frame++)
		{
			this.Frame(frame);
			Assert.Empty(GUI.drawn);
		}
		this.Frame(30);
		Assert.Equal(16, GUI.drawn.Count);
		Assert.False(this.panel.boton.enabled);
	}

	[Fact]
	public void TouchOnTheButtonOpensTheOverlayAndAnyOtherTouchClosesIt()
	{
		this.Frame(30);
		// 500,500 is outside the 0 to 100 inset, so this touch closes the overlay opened at frame
		// 30.
		this.Frame(31, HelpPanelTests.Touch(TouchPhase.Began, 500f, 500f));
		Assert.Empty(GUI.drawn);
		Assert.True(this.panel.boton.enabled);
		this.Frame(32);
		Assert.Empty(GUI.drawn);
		this.Frame(33, HelpPanelTests.Touch(TouchPhase.Began, 50f, 50f));
		Assert.Equal(16, GUI.drawn.Count);
		Assert.False(this.panel.boton.enabled);
	}

	[Fact]
	public void OnlyBeginningTouchesCountAndTheLastOfAFrameDecides()
	{
		this.Frame(1, HelpPanelTests.Touch(TouchPhase.Moved, 500f, 500f));
		Assert.False(this.panel.boton.enabled);
		this.Frame(2, HelpPanelTests.Touch(TouchPhase.Began, 50f, 50f), HelpPanelTests.Touch(TouchPhase.Began, 500f, 500f));
		Assert.Empty(GUI.drawn);
		Assert.True(this.panel.boton.enabled);
		this.Frame(3, HelpPanelTests.Touch(TouchPhase.Began, 500f, 500f), HelpPanelTests.Touch(TouchPhase.Began, 50f, 50f));
		Assert.Equal(16, GUI.drawn.Count);
		Assert.False(this.panel.boton.enabled);
	}

	[Fact]
	public void PanelIsCentredWithThreeColumnsOfPictureSpanishAndEnglish()
	{
		this.Frame(30);
		// Centred: (1024 - 930) / 2 = 47 across and (768 - 610) / 2 = 79 down.
		Assert.Equal("Box 47,79 930x610", GUI.drawn[0]);
		Assert.Equal("Label 226,79 930x50 INSTRUCCIONES /", GUI.drawn[1]);
		Assert.Equal("Label 543,79 930x50 INSTRUCTIONS", GUI.drawn[2]);
		Assert.StartsWith("Label 47,119 930x50 + INFO: ", GUI.drawn[3]);
		for (int column = 0; column < 3; column++)
		{
			// Columns are 296 wide with 10 between, so they step by 306 from 47 + 10, and the 250
			// wide picture sits (296 - 250) / 2 = 23 in.
			int x = 57 + column * 306;
			Assert.Equal("Box " + x + ",154 296x525", GUI.drawn[4 + column * 2]);
			Assert.Equal("DrawTexture " + (x + 23) + ",169 250x180", GUI.drawn[5 + column * 2]);
			Assert.StartsWith("Label " + (x + 10) + ",404 276x150 ", GUI.drawn[10 + column * 2]);
			Assert.StartsWith("Label " + (x + 10) + ",554 276x150 ", GUI.drawn[11 + column * 2]);
		}
	}

	[Fact]
	public void NothingIsDrawnOnATooSmallScreenThoughTheOverlayIsOpen()
	{
		// Width 930 or height 610, each equal to the panel's size, is expected to draw nothing,
		// while height 611 draws all 16 calls.
		Screen.width = 930;
		this.Frame(30);
		Assert.Empty(GUI.drawn);
		Screen.width = 1024;
		Screen.height = 610;
		this.Frame(31);
		Assert.Empty(GUI.drawn);
		Screen.height = 611;
		this.Frame(32);
		Assert.Equal(16, GUI.drawn.Count);
	}

	private helpPanel panel;
}
