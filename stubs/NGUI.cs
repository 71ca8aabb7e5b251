// Stand-in for NGUI's widgets.
public class UILabel { public string text; }
public class UITexture { public UnityEngine.Color color; }
