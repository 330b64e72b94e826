// Stand-in for NGUI's label: a MonoBehaviour with the text it shows.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text;
}
