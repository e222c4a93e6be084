/*
 * Parameterless void callback type, used by IPropertyItem's changed and removed events.
 */
using UnityEngine;
public delegate void OnChanged();
