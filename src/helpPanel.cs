/*
 * Shows a centered, fixed-size bilingual instruction panel through immediate-mode GUI, toggled by
 * touches on an on-screen button texture. Update sets the muestraGui flag, and OnGUI reads that
 * flag on every GUI pass to decide whether to draw the panel. Touch handling keeps the button and
 * the panel mutually exclusive: showing one hides the other.
 */
using UnityEngine;

public class helpPanel : MonoBehaviour
{
	void Awake()
	{
		// Each Awake overwrites the static reference, so with several instances the last one
		// awakened is the one held.
		helpPanel.m_Instance = this;
	}

	void Start()
	{
		// The button starts hidden and only appears after a touch lands outside it.
		this.boton.enabled = false;
	}

	void Update()
	{
		// Since frameCount only increases, this fires once and opens the panel without any touch.
		if (Time.frameCount == 30)
		{
			this.muestraGui = true;
		}
		if (Input.touchCount > 0)
		{
			// Every touch that begins this frame overwrites the state, so when several begin
			// together the last one by index decides.
			for (int i = 0; i < Input.touchCount; i++)
			{
				Touch touch = Input.GetTouch(i);
				if (touch.phase == TouchPhase.Began)
				{
					// A began touch on the button opens the panel and hides the button. Any other
					// began touch closes the panel and shows the button.
					if (touch.phase == TouchPhase.Began && this.boton.HitTest(touch.position))
					{
						this.muestraGui = true;
						this.boton.enabled = false;
					}
					else
					{
						this.muestraGui = false;
						this.boton.enabled = true;
					}
				}
			}
		}
	}

	void OnGUI()
	{
		if (this.muestraGui)
		{
			this.DrawRectangle();
		}
	}

	private void DrawRectangle()
	{
		// Nothing is drawn unless the screen is larger than the panel's inner box. With the
		// defaults, that means wider than 930 and taller than 610.
		if (Screen.width > this.anchoPanel - this.margen * 2 && Screen.height > this.altoPanel - this.margen * 2)
		{
			// Three columns share the inner width minus four gaps. With the defaults, (960 - 30 -
			// 40) / 3 = 296, and integer division drops the remainder.
			this.anchoCuadros = (this.anchoPanel - this.margen * 2 - this.margenCuadros * 4) / 3;
			GUI.skin = this.skin;
			// The group origin centers the panel on screen, and every later rect is relative to
			// it.
			GUI.BeginGroup(new Rect((float)((Screen.width - this.anchoPanel) / 2), (float)((Screen.height - this.altoPanel) / 2), (float)this.anchoPanel, (float)this.altoPanel));
			GUI.Box(new Rect((float)this.margen, (float)this.margen, (float)(this.anchoPanel - this.margen * 2), (float)(this.altoPanel - this.margen * 2)), string.Empty);
			GUI.Label(new Rect((float)(this.margen + 179), (float)this.margen, (float)(this.anchoPanel - 30), 50f), "INSTRUCCIONES / ");
			GUI.Label(new Rect((float)(this.margen + 496), (float)this.margen, (float)(this.anchoPanel - 30), 50f), "INSTRUCTIONS", this.styleF);
			GUI.Label(new Rect((float)this.margen, (float)(this.margen + 40), (float)(this.anchoPanel - 30), 50f), "+ INFO: www.melrotro.com/paginas/ar", this.styleB);
			GUI.Box(new Rect((float)(this.margen + this.margenCuadros), (float)this.separacionTextos, (float)this.anchoCuadros, (float)(this.altoPanel - this.margen - this.margenCuadros - this.separacionTextos)), string.Empty, this.styleE);
			// Each 250x180 image is centered in its column, inset (296 - 250) / 2 = 23 pixels with
			// the defaults. If a column is narrower than 250, the offset goes negative and the
			// image overhangs the column on the left.
			GUI.DrawTexture(new Rect((float)(this.margen + this.margenCuadros + (this.anchoCuadros - 250) / 2), (float)(this.separacionTextos + this.margen), 250f, 180f), this.imagen1);
			// Column n starts at margen + margenCuadros * n + anchoCuadros * (n - 1). Each column
			// box is 640 - 15 - 10 - 90 = 525 tall with the defaults.
			GUI.Box(new Rect((float)(this.margen + this.margenCuadros * 2 + this.anchoCuadros), (float)this.separacionTextos, (float)this.anchoCuadros, (float)(this.altoPanel - this.margen - this.margenCuadros - this.separacionTextos)), string.Empty, this.styleE);
			GUI.DrawTexture(new Rect((float)(this.margen + this.margenCuadros * 2 + this.anchoCuadros + (this.anchoCuadros - 250) / 2), (float)(this.separacionTextos + this.margen), 250f, 180f), this.imagen2);
			GUI.Box(new Rect((float)(this.margen + this.margenCuadros * 3 + this.anchoCuadros * 2), (float)this.separacionTextos, (float)this.anchoCuadros, (float)(this.altoPanel - this.margen - this.margenCuadros - this.separacionTextos)), string.Empty, this.styleE);
			GUI.DrawTexture(new Rect((float)(this.margen + this.margenCuadros * 3 + this.anchoCuadros * 2 + (this.anchoCuadros - 250) / 2), (float)(this.separacionTextos + this.margen), 250f, 180f), this.imagen3);
			// Spanish text sits 250 below separacionTextos and English text 400 below it, each
			// inset by margenTextos on both sides: 296 - 20 = 276 wide by default.
			GUI.Label(new Rect((float)(this.margen + this.margenCuadros + this.margenTextos), (float)(this.separacionTextos + 250), (float)(this.anchoCuadros - this.margenTextos * 2), 150f), "Localice el icono de Realidad Aumentada en nuestra documentación (Página web, catálogos...).", this.styleC);
			GUI.Label(new Rect((float)(this.margen + this.margenCuadros + this.margenTextos), (float)(this.separacionTextos + 400), (float)(this.anchoCuadros - this.margenTextos * 2), 150f), "Find the icon for Augmented Reality in our documentation (Web page, catalogues...).", this.styleD);
			GUI.Label(new Rect((float)(this.margen + this.margenCuadros * 2 + this.anchoCuadros + this.margenTextos), (float)(this.separacionTextos + 250), (float)(this.anchoCuadros - this.margenTextos * 2), 150f), "Dirija la cámara de su dispositivo hacia las imágenes identificadas con el icono.", this.styleC);
			GUI.Label(new Rect((float)(this.margen + this.margenCuadros * 2 + this.anchoCuadros + this.margenTextos), (float)(this.separacionTextos + 400), (float)(this.anchoCuadros - this.margenTextos * 2), 150f), "Point your device camera to the images that are identified by the icon", this.styleD);
			GUI.Label(new Rect((float)(this.margen + this.margenCuadros * 3 + this.anchoCuadros * 2 + this.margenTextos), (float)(this.separacionTextos + 250), (float)(this.anchoCuadros - this.margenTextos * 2), 150f), "Obtenga una visión tridimensional con todo lujo de detalles de los principales sistemas desarrollados por MELROTRO.", this.styleC);
			GUI.Label(new Rect((float)(this.margen + this.margenCuadros * 3 + this.anchoCuadros * 2 + this.margenTextos), (float)(this.separacionTextos + 400), (float)(this.anchoCuadros - this.margenTextos * 2), 150f), "Obtain a three dimensional view with all the luxury of the details of the main systems developed by MELROTRO.", this.styleD);
			GUI.EndGroup();
		}
	}

	public Material material;

	public GUITexture boton;

	public Texture imagen1;

	public Texture imagen2;

	public Texture imagen3;

	public GUISkin skin;

	public GUIStyle styleB;

	public GUIStyle styleC;

	public GUIStyle styleD;

	public GUIStyle styleE;

	public GUIStyle styleF;

	/// <summary>
	/// The layout is sized from these fields, not from the screen, so the panel keeps its pixel
	/// size on any resolution.
	/// </summary>
	public int anchoPanel = 960;

	public int altoPanel = 640;

	public int margen = 15;

	public int margenCuadros = 10;

	public int margenTextos = 10;

	public int separacionTextos = 90;

	public Color color = Color.white;

	private bool muestraGui;

	/// <summary>
	/// This is recomputed on every draw, so changes to the public layout fields take effect on the
	/// next GUI pass.
	/// </summary>
	private int anchoCuadros;

	private static helpPanel m_Instance;
}
