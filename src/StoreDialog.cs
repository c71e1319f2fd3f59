/*
 * Empty component type; ResourceLocator maps it to a dialog path.
 */
using UnityEngine;

public class StoreDialog : MonoBehaviour
{
}
