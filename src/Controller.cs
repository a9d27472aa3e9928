/*
 * Drives a menu of six category panels, two outbound links and an exit. Start hides all six
 * panels. Each category method then shows only its own panel and hides the other five, and Volta
 * hides all six, so at most one panel is visible after any of these calls. All six panel
 * references must be assigned before Start runs, since every method touches each of them. The
 * remaining methods hand a fixed address to the system browser or end the application.
 */
using UnityEngine;

public partial class Controller : MonoBehaviour {

	/// <summary>
	/// The panels the scene fills.
	/// </summary>
	public GameObject PainelBolo;
	public GameObject PainelSalgadoGrande;
	public GameObject PainelSalgadoPequeno;
	public GameObject PainelCupCake;
	public GameObject PainelDocinhos;
	public GameObject PainelKitFesta;

	void Start () {

		PainelBolo.SetActive(false);
		PainelSalgadoGrande.SetActive(false);
		PainelSalgadoPequeno.SetActive(false);
		PainelCupCake.SetActive(false);
		PainelDocinhos.SetActive(false);
		PainelKitFesta.SetActive(false);

	}

	void Update () {

	}

	public void AbriPaginaMae(){
		
		// Application.OpenURL passes the address to the platform and keeps the app running, so the
		// panel state is left as it was.
		Application.OpenURL("https://www.facebook.com/ExampleBakeryPage");

	}

	public void AbriPaginaBelvotix(){

		Application.OpenURL("https://www.facebook.com/ExampleStudioPage");
	}

	/// <summary>
	/// Application.Quit has no effect inside the Unity editor; it only closes a built player.
	/// </summary>
	public void Quit(){
		Application.Quit();
	}

	public void Bolos(){
		
		PainelBolo.SetActive(true);
		PainelSalgadoGrande.SetActive(false);
		PainelSalgadoPequeno.SetActive(false);
		PainelCupCake.SetActive(false);
		PainelDocinhos.SetActive(false);
		PainelKitFesta.SetActive(false);
	
	}

	public void SalgadosGrandes(){
		
		PainelBolo.SetActive(false);
		PainelSalgadoGrande.SetActive(true);
		PainelSalgadoPequeno.SetActive(false);
		PainelCupCake.SetActive(false);
		PainelDocinhos.SetActive(false);
		PainelKitFesta.SetActive(false);

	}

	public void SalgadosPequenos(){
		
		PainelBolo.SetActive(false);
		PainelSalgadoGrande.SetActive(false);
		PainelSalgadoPequeno.SetActive(true);
		PainelCupCake.SetActive(false);
		PainelDocinhos.SetActive(false);
		PainelKitFesta.SetActive(false);
		
	}

	public void CupCake(){
		
		PainelBolo.SetActive(false);
		PainelSalgadoGrande.SetActive(false);
		PainelSalgadoPequeno.SetActive(false);
		PainelCupCake.SetActive(true);
		PainelDocinhos.SetActive(false);
		PainelKitFesta.SetActive(false);
		
	}

	public void Docinhos(){
		
		PainelBolo.SetActive(false);
		PainelSalgadoGrande.SetActive(false);
		PainelSalgadoPequeno.SetActive(false);
		PainelCupCake.SetActive(false);
		PainelDocinhos.SetActive(true);
		PainelKitFesta.SetActive(false);
		
	}

	public void KitFesta(){
		
		PainelBolo.SetActive(false);
		PainelSalgadoGrande.SetActive(false);
		PainelSalgadoPequeno.SetActive(false);
		PainelCupCake.SetActive(false);
		PainelDocinhos.SetActive(false);
		PainelKitFesta.SetActive(true);
		
	}

	/// <summary>
	/// Leaves the same state that Start sets, which returns the menu to its initial look.
	/// </summary>
	public void Volta(){
		
		PainelBolo.SetActive(false);
		PainelSalgadoGrande.SetActive(false);
		PainelSalgadoPequeno.SetActive(false);
		PainelCupCake.SetActive(false);
		PainelDocinhos.SetActive(false);
		PainelKitFesta.SetActive(false);
	}

}
