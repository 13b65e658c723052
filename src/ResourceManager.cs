using UnityEngine;

/// <summary>
/// 资源管理: makes widgets from their prefabs.
/// </summary>
public class ResourceManager
{
    public static readonly ResourceManager Instance = new ResourceManager();

    /// <summary>
    /// A new copy of the widget prefab of that name.
    /// </summary>
    public GameObject loadWidget(string name)
    {
        return (GameObject)Object.Instantiate(Resources.Load(name));
    }
}
