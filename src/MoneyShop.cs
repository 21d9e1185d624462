/*
 * A MonoBehaviour that, like the gold shop, holds only the Text field gold_num_label.
 */
using UnityEngine;
using UnityEngine.UI;

public class MoneyShop : MonoBehaviour {
    /// <summary>
    /// Reference
    /// </summary>
    public Text gold_num_label;
}
