/*
 * Runs the two scripts through the same steps as the start. Cena.Carrega fills the panel fields
 * and runs Start, and a button is a public method called by name. Clica turns every panel back on
 * first, so what stays visible after the click is what the button chose. Saida captures standard
 * output, where OpenURL and the start's loop both write.
 */
using UnityEngine;
using Xunit;

public class CardapioTests {

	/// <summary>
	/// Shows every panel, clicks the button and names the panels left visible.
	/// </summary>
	static string[] Clica (MonoBehaviour script, string botao) {
		// Start has already hidden these panels, as StartHidesEveryPanel checks. Turning them all
		// on makes a button that shows its panel but hides no other fail.
		var paineis = Cena.Carrega(script);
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
		var paineis = Cena.Carrega((MonoBehaviour) Activator.CreateInstance(tipo));
		// Carrega makes one panel per public field, so this counts the fields.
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
		Assert.Equal(endereco + "\n", Saida(() => Clica(new Controller(), botao)));
	}

	[Fact]
	public void StartTakesClicksUntilQuit () {
		// Quadrado2 leaves PainelBolo on, since each script hides only its own panels. Volta then
		// hides only PainelBolo. After Quit prints its line, isPlaying is false, so the last Bolos
		// is never read.
		Console.SetIn(new StringReader("Controller.Bolos\nBoloController.Quadrado2\nController.Volta\nController.Tortas\nController.Quit\nController.Bolos\n"));
		var saida = Saida(() => typeof(Cena).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] }));
		Assert.Equal("Visible: PainelBolo\nVisible: PainelBolo PainelQuadrado2\nVisible: PainelQuadrado2\nNo such button: Controller.Tortas\nVisible: PainelQuadrado2\n", saida);
		Assert.False(Application.isPlaying);
	}

	/// <summary>
	/// Runs the action and returns what it wrote on standard output.
	/// </summary>
	static string Saida (Action acao) {
		// A "\n" line end keeps the expected text the same on every platform.
		var saida = new StringWriter { NewLine = "\n" };
		var antes = Console.Out;
		Console.SetOut(saida);
		try {
			acao();
		} finally {
			Console.SetOut(antes);
		}
		return saida.ToString();
	}

}
