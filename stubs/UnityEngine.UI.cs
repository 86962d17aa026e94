// A plain stand-in for Unity's UI text, which the game's scripts write to.
namespace UnityEngine.UI;

public class Text { public string text; }
