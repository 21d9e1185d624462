/*
 * A MonoBehaviour whose only member is the public Text field gold_num_label.
 */
using UnityEngine;
using UnityEngine.UI;

public class GoldShop : MonoBehaviour {
    /// <summary>
    /// Reference
    /// </summary>
    public Text gold_num_label;
}
