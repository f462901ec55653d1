// Stand-in for the Blur image effect on a camera: only its on/off switch (enabled).
using UnityEngine;

public class Blur : MonoBehaviour { }
