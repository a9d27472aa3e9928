/*
 * Switches between four panels so that at most one is visible at a time. Start hides all of them.
 * Each of Quadrado1, Quadrado2, Redondo1 and Redondo2 shows its own panel and hides the other
 * three, and Volta hides all four again.
 */
using UnityEngine;

public partial class BoloController : MonoBehaviour {

	/// <summary>
	/// The panels the scene fills.
	/// </summary>
	public GameObject PainelQuadrado;
	public GameObject PainelQuadrado2;
	public GameObject PainelRedondo;
	public GameObject PainelRedondo2;

	void Start () {

		PainelQuadrado.SetActive(false);
		PainelQuadrado2.SetActive(false);
		PainelRedondo.SetActive(false);
		PainelRedondo2.SetActive(false);

	}

	void Update () {

	}

	/// <summary>
	/// Each call sets all four flags, so the result does not depend on which panel was shown
	/// before, and repeating a call changes nothing.
	/// </summary>
	public void Quadrado1(){

		PainelQuadrado.SetActive(true);
		PainelQuadrado2.SetActive(false);
		PainelRedondo.SetActive(false);
		PainelRedondo2.SetActive(false);
	
	}

	public void Quadrado2(){
		
		PainelQuadrado.SetActive(false);
		PainelQuadrado2.SetActive(true);
		PainelRedondo.SetActive(false);
		PainelRedondo2.SetActive(false);
		
	}

	public void Redondo1(){
		
		PainelQuadrado.SetActive(false);
		PainelQuadrado2.SetActive(false);
		PainelRedondo.SetActive(true);
		PainelRedondo2.SetActive(false);
		
	}

	public void Redondo2(){
		
		PainelQuadrado.SetActive(false);
		PainelQuadrado2.SetActive(false);
		PainelRedondo.SetActive(false);
		PainelRedondo2.SetActive(true);
		
	}

	public void Volta(){
		
		PainelQuadrado.SetActive(false);
		PainelQuadrado2.SetActive(false);
		PainelRedondo.SetActive(false);
		PainelRedondo2.SetActive(false);
	}

}
