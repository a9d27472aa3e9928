using System.Reflection;
using UnityEngine;
using Xunit;

public class CardapioTests {

	/// <summary>
	/// Does the scene's part: a fresh GameObject in each panel field, then Start, called by name as the engine does.
	/// </summary>
	static GameObject[] Carrega (MonoBehaviour script) {
		var paineis = script.GetType().GetFields().Select(campo => {
			var painel = new GameObject(campo.Name);
			campo.SetValue(script, painel);
			return painel;
		}).ToArray();
		script.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
		return paineis;
	}

	/// <summary>
	/// Shows every panel, clicks the button and names the panels left visible.
	/// </summary>
	static string[] Clica (MonoBehaviour script, string botao) {
		var paineis = Carrega(script);
		foreach (var painel in paineis) {
			painel.SetActive(true);
		}
		script.GetType().GetMethod(botao).Invoke(script, null);
		return paineis.Where(painel => painel.activeSelf).Select(painel => painel.name).ToArray();
	}

	[Theory]
	[InlineData(typeof(Controller), 6)]
	[InlineData(typeof(BoloController), 4)]
	public void StartHidesEveryPanel (Type tipo, int quantos) {
		var paineis = Carrega((MonoBehaviour) Activator.CreateInstance(tipo));
		Assert.Equal(quantos, paineis.Length);
		Assert.All(paineis, painel => Assert.False(painel.activeSelf));
	}

	[Theory]
	[InlineData("Bolos", "PainelBolo")]
	[InlineData("SalgadosGrandes", "PainelSalgadoGrande")]
	[InlineData("SalgadosPequenos", "PainelSalgadoPequeno")]
	[InlineData("CupCake", "PainelCupCake")]
	[InlineData("Docinhos", "PainelDocinhos")]
	[InlineData("KitFesta", "PainelKitFesta")]
	public void CategoryShowsItsPanelAlone (string botao, string painel) {
		Assert.Equal(new[] { painel }, Clica(new Controller(), botao));
	}

	[Theory]
	[InlineData("Quadrado1", "PainelQuadrado")]
	[InlineData("Quadrado2", "PainelQuadrado2")]
	[InlineData("Redondo1", "PainelRedondo")]
	[InlineData("Redondo2", "PainelRedondo2")]
	public void ShapeShowsItsPanelAlone (string botao, string painel) {
		Assert.Equal(new[] { painel }, Clica(new BoloController(), botao));
	}

	[Theory]
	[InlineData(typeof(Controller))]
	[InlineData(typeof(BoloController))]
	public void VoltaHidesEveryPanel (Type tipo) {
		Assert.Empty(Clica((MonoBehaviour) Activator.CreateInstance(tipo), "Volta"));
	}

	[Theory]
	[InlineData("AbriPaginaMae", "https://www.facebook.com/ExampleBakeryPage")]
	[InlineData("AbriPaginaBelvotix", "https://www.facebook.com/ExampleStudioPage")]
	public void PageButtonOpensItsAddress (string botao, string endereco) {
		var saida = new StringWriter();
		var antes = Console.Out;
		Console.SetOut(saida);
		try {
			Clica(new Controller(), botao);
		} finally {
			Console.SetOut(antes);
		}
		Assert.Equal(endereco + Environment.NewLine, saida.ToString());
	}

	[Fact]
	public void QuitEndsThePlayer () {
		Assert.True(Application.isPlaying);
		new Controller().Quit();
		Assert.False(Application.isPlaying);
	}

}
