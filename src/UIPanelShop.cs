/*
 * A shop panel whose only member is a static list of strings.
 */
using UnityEngine;

public class UIPanelShop : MonoBehaviour
{
    public static List<string> _Update_shoplist = new();
}
