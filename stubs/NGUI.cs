// Stand-in for NGUI's widgets, which can't be had here: a label's text and a sprite's alpha.
using UnityEngine;

public class UILabel : MonoBehaviour { public string text; }
public class UI2DSprite : MonoBehaviour { public float alpha = 1f; }
