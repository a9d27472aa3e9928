// The start: does the engine's part for the two scripts. It fills each panel field with a new
// GameObject named after the field, calls Start, then takes a click a line, such as Controller.Bolos.
using System.Reflection;
using UnityEngine;

var scripts = new MonoBehaviour[] { new Controller(), new BoloController() };
var paineis = new List<GameObject>();
foreach (var script in scripts) {
	foreach (var campo in script.GetType().GetFields()) {
		var painel = new GameObject(campo.Name);
		campo.SetValue(script, painel);
		paineis.Add(painel);
	}
	script.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
}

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
