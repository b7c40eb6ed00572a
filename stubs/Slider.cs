// Stand-in for Unity's Slider.
namespace UnityEngine.UI;

public class Slider : Component { public float value; }
