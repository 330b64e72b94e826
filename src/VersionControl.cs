/*
 * Once the scene has started, looks up the scene's LegoIDServices and checks whether the app is
 * retired or out of date. If either flag is set, it spawns the popup prefab and fills the popup's
 * UILabels by name with the service's warning texts.
 */
using P31RestKit;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class VersionControl : MonoBehaviour
{
    public GameObject prefab;
    private static Dictionary<string, int> os;

    private LegoIDServices m_services;

    IEnumerator Start()
    {
        // Waits one frame before the lookup and the version check.
        yield return 0;
        m_services = FindObjectOfType(typeof(LegoIDServices)) as LegoIDServices;
        VerifyVersion();
    }

    private void VerifyVersion()
    {
        // Retired is checked first, so when both flags are set the retired text is shown.
        if (m_services.Retired)
        {
            CreatePopup();
        }
        else if (m_services.OutOfDate)
        {
            CreatePopup(false);
        }
    }

    /// <summary>
    /// The default of true selects RetiredText; passing false selects VersionText.
    /// </summary>
    private void CreatePopup(bool retired = true)
    {
        GameObject go = Instantiate(prefab) as GameObject;
        UILabel[] labels = go.GetComponentsInChildren<UILabel>();
        for (int i = 0; i < labels.Length; i++)
        {
                switch (labels[i].name)
                {
                    case "Title":
                        labels[i].text = m_services.Warning.ToUpper();
                       break;
                    case "Text":
                        if (retired)
                        {
                            labels[i].text = m_services.RetiredText;
                        }
                        else
                        {
                            labels[i].text = m_services.VersionText;
                        }
                        break;
                    case "ButtonText":
                        labels[i].text = m_services.WarningButton.ToUpper();
                        break;

                    // Labels with any other name are blanked.
                    default:
                        labels[i].text = string.Empty;
                        break;
                }
        }

    }
}
