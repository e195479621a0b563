using System.IO;
using UnityEngine;
using PelderixAdSdk;

/// <summary>
/// Saves the image of each house-ad creative under Application.persistentDataPath.
/// is_firstAvailable turns true once the first is saved.
/// </summary>
public class FuLLInster_ImageSaver : MonoBehaviour
{
    public static FuLLInster_ImageSaver instance;

    public bool is_firstAvailable
    {
        get;
        set;
    }

    void Awake()
    {
        instance = this;
    }
    void Start()
    {
        for (int i = 0; i < MelrovikAds.arlistfullinster.Count; i++)
        {
            string image = MelrovikAds.arlistfullinster[i].image;
            File.Copy(image, Path.Combine(Application.persistentDataPath, "fullinster" + i + Path.GetExtension(image)), true);
            is_firstAvailable = true;
        }
    }
}
