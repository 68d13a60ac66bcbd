/*
 * Swaps this object's material and shows one of three glow images and one of three objects, picked
 * by which button handler runs. Start resets to materials[0] with no glow; each handler turns on
 * one glow and one object and turns off the other two.
 */
using UnityEngine;
using UnityEngine.UI;

public class texture1 : MonoBehaviour
{
    /// <summary>
    /// Needs at least four entries: index 0 is the starting look, 1 is used by KingButton, 2 by
    /// NinaButton and 3 by LawButton.
    /// </summary>
    public Material[] materials;
    private Renderer rend;

    public GameObject lawGlow;
    public GameObject kingGlow;
    public GameObject NinaGlow;

    public GameObject law; 

    public GameObject king;
    
    public GameObject nina;

    
    
    // Start is called before the first frame update
    void Start()
    {
        
        rend = GetComponent<Renderer>();
        rend.enabled = true;
        // Assigning sharedMaterial points the renderer at the asset itself rather than creating a
        // per-object copy.
        rend.sharedMaterial = materials[0];
        // Start only hides the glows; law, king and nina keep whatever active state the scene gave
        // them until a button runs.
        lawGlow.GetComponent<Image>().enabled = false;
        kingGlow.GetComponent<Image>().enabled = false;
        NinaGlow.GetComponent<Image>().enabled = false;

    }
    /// <summary>
    /// Public so a UI button can call it; note that it uses index 3, not 0.
    /// </summary>
    public void LawButton()
    {
        //background paint
        rend.sharedMaterial = materials[3];
           
        //glows
        lawGlow.GetComponent<Image>().enabled = true;
        kingGlow.GetComponent<Image>().enabled = false;
        NinaGlow.GetComponent<Image>().enabled = false;
        
        // action
        law.SetActive(true);
        king.SetActive(false);
        nina.SetActive(false);
        
    }

    public void KingButton()
    {
        rend.sharedMaterial = materials[1];
    
        lawGlow.GetComponent<Image>().enabled = false;
        kingGlow.GetComponent<Image>().enabled = true;
        NinaGlow.GetComponent<Image>().enabled = false;
        
        law.SetActive(false);
        king.SetActive(true);
        nina.SetActive(false);
    }

    public void NinaButton()
    {
        rend.sharedMaterial = materials[2];
    
        lawGlow.GetComponent<Image>().enabled = false;
        kingGlow.GetComponent<Image>().enabled = false;
        NinaGlow.GetComponent<Image>().enabled = true;
        
        law.SetActive(false);
        king.SetActive(false);
        nina.SetActive(true);
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
