// The start: does the engine's part for the two scripts. It fills each panel field with a new
// GameObject named after the field, calls Start, then takes a click a line, such as Controller.Bolos.
using System.Reflection;
using UnityEngine;

var scripts = new MonoBehaviour[] { new Controller(), new BoloController() };
var paineis = scripts.SelectMany(Cena.Carrega).ToList();

string linha;
while (Application.isPlaying && (linha = Console.ReadLine()) != null) {
	var partes = linha.Split('.', 2);
	var alvo = scripts.FirstOrDefault(script => script.GetType().Name == partes[0]);
	var botao = partes.Length < 2 ? null : alvo?.GetType().GetMethod(partes[1], BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
	if (botao == null) {
		Console.WriteLine("No such button: " + linha);
		continue;
	}
	botao.Invoke(alvo, null);
	Console.WriteLine("Visible:" + string.Concat(paineis.Where(painel => painel.activeSelf).Select(painel => " " + painel.name)));
}

public static class Cena {

	/// <summary>
	/// Does the scene's part for one script: a new GameObject in each panel field, then Start, called by
	/// name as the engine does. Returns the panels in the order of the fields.
	/// </summary>
	public static GameObject[] Carrega (MonoBehaviour script) {
		var paineis = script.GetType().GetFields().Select(campo => {
			var painel = new GameObject(campo.Name);
			campo.SetValue(script, painel);
			return painel;
		}).ToArray();
		script.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
		return paineis;
	}

}
