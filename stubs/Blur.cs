// Stand-in for the Blur image effect on a camera: a renderer, so only its on/off switch (enabled).
using UnityEngine;

public class Blur : MonoBehaviour { }
