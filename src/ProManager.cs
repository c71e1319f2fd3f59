/*
 * Applies the stored pro-version flag to the scene: it reads the flag from the settings service,
 * swaps the store dialog resource to its pro variant and flips the configured object sets.
 */
using UnityEngine;

public class ProManager : MonoBehaviour {
    public static ProManager Instance;
    public static bool IsProVersion = false;
    [SerializeField]
    private GameObject[] _proDisableObjects;
    [SerializeField]
    private GameObject[] _proEnableObjects;

    private ISettingsService _settingService;


    void Awake()
    {
        _settingService = ServiceLocator.Get<ISettingsService>();
        UpdateItems();
        Instance = this;
    }


    public void UpdateItems()
    {
        IsProVersion = _settingService.Get<bool>("IsProVersion",false);
        // A false flag changes nothing, so the objects and the dialog registration keep their
        // scene defaults.
        if(IsProVersion == true)
        {
            // The StoreDialog entry is unregistered before the pro dialog path is registered under
            // it.
            ResourceLocator.UnRegister<StoreDialog>();
            ResourceLocator.Register<StoreDialog>("Dialogs/StoreDialogPro");

            foreach(GameObject g in _proDisableObjects)
            {
                g.SetActive(false);
            }
            foreach (GameObject g in _proEnableObjects)
            {
                g.SetActive(true);
            }
        }
    }

    // Update is called once per frame
    void Update () {
	
	}
}
