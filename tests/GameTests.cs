/*
 * Plays the example scenes through Program.Run's typed commands and checks what the scripts leave
 * behind: sprite names, Text contents and colours, Animator bools, sound state, the score and the
 * loaded scene. Every test begins with Load, which removes the previous scene's objects and
 * timers, so tests share only the engine's static state and must not run together. At, Shown and
 * Slots read the scene by path, Place and Waiting set it up, and Recipes feeds both the delivery
 * test and the theory that checks every spell.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine's scene is one for the whole program, so the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test loads a scene as the program does and plays it with the start's typed commands.
public class GameTests {

	/// <summary>
	/// Sets the loader here too, since no test goes through Main.
	/// </summary>
	static void Load(string scene) {
		Engine.Loader = Scenes.Load;
		Engine.LoadScene(scene);
	}

	static void Play(params string[] lines) {
		foreach (string line in lines) {
			Program.Run(line);
		}
	}

	/// <summary>
	/// Unlike Program.Find, GameObject.Find searches every live object depth-first, so the top part
	/// may also match a nested object; a missing one throws and fails the test.
	/// </summary>
	static Transform At(string path) {
		string[] parts = path.Split('/', 2);
		Transform top = GameObject.Find(parts[0]).transform;
		return parts.Length == 2 ? top.Find(parts[1]) : top;
	}

	static string Shown(string path) {
		return At(path).GetComponent<SpriteRenderer>().sprite.name;
	}

	/// <summary>
	/// For example, after placing Corazon and ojos it gives Corazon, ojos, vacio, vacio, vacio.
	/// </summary>
	static string[] Slots(string ritual) {
		return Enumerable.Range(1, 5).Select(i => Shown(ritual + "/Hueco " + i)).ToArray();
	}

	// Drags the ingredients onto the altar's slots in order; "ojos" comes from ojosGrande.
	static void Place(string ritual, params string[] ingredients) {
		// Slot numbers start at 1 on every call, so a later Place onto the same altar drops on
		// Hueco 1 again; each drag runs three frames.
		for (int i = 0; i < ingredients.Length; i++) {
			string ingrediente = ingredients[i] == "ojos" ? "ojosGrande" : ingredients[i];
			Play($"drag Ingredientes/{ingrediente} to {ritual}/Hueco {i + 1}");
		}
	}

	/// <summary>
	/// Looked up on each use because every load builds a new Puntuacion object.
	/// </summary>
	static Puntuacion Score => GameObject.Find("Puntuacion").GetComponent<Puntuacion>();

	static ClienteActivo Waiting(string cliente, string pedido) {
		ClienteActivo activo = At("Clientes/" + cliente).GetComponent<ClienteActivo>();
		// Sets the customer's fields directly, so a test gets a known order without waiting for
		// one to appear.
		activo.activado = true;
		activo.pedido = pedido;
		return activo;
	}

	[Fact]
	public void SplashLoadsInicioAfterThreeSeconds() {
		Load("GGJ16");
		// 2.9 s is 174 frames, short of 180; 0.2 s more makes 186, past three seconds.
		Play("wait 2.9");
		Assert.Equal("GGJ16", Application.loadedLevelName);
		Play("wait 0.2");
		Assert.Equal("Inicio", Application.loadedLevelName);
	}

	[Fact]
	public void MenuButtonsChangeScene() {
		Load("Inicio");
		Play("press Jugar");
		Assert.Equal("prueba", Application.loadedLevelName);
		// Reloads, since the first press left prueba loaded.
		Load("Inicio");
		Play("press Creditos");
		Assert.Equal("Creditos", Application.loadedLevelName);
		Play("press Home");
		Assert.Equal("Inicio", Application.loadedLevelName);
	}

	[Fact]
	public void ClockCountsDownTurnsRedAndEnds() {
		Load("prueba");
		Text tiempo = GameObject.Find("Tiempo").GetComponent<Text>();
		// Time adds up: 0.5 s, then 50.5 s shows 10, 51.5 s shows 9 in red, 59.5 s is still
		// prueba, and 60.1 s is Final.
		Play("wait 0.5");
		Assert.Equal("60", tiempo.text);
		Play("wait 50");
		Assert.Equal("10", tiempo.text);
		Assert.Null(tiempo.color);
		Play("wait 1");
		Assert.Equal("9", tiempo.text);
		Assert.Equal(new Color32(255, 46, 46, 255), tiempo.color);
		Play("wait 8");
		Assert.Equal("prueba", Application.loadedLevelName);
		Play("wait 0.6");
		Assert.Equal("Final", Application.loadedLevelName);
	}

	[Fact]
	public void CustomerAppearsWithOrderIcon() {
		Load("prueba");
		Play("wait 2.5");
		// Single fails unless exactly one customer is active after 2.5 s.
		Transform cliente = At("Clientes").Cast<Transform>().Single(c => c.GetComponent<ClienteActivo>().activado);
		Assert.True(cliente.GetComponent<Animator>().bools["A_activo"]);
		Assert.Equal("pez", cliente.GetComponent<SpriteRenderer>().sprite.name);
		Assert.NotEqual("vacio", cliente.GetComponent<ClienteActivo>().pedido);
		Assert.NotEqual("vacio", cliente.Find("Pedido/Icono").GetComponent<SpriteRenderer>().sprite.name);
	}

	[Fact]
	public void IngredientDroppedOnFreeSlotFillsIt() {
		Load("prueba");
		Place("RitualA", "Corazon", "ojos");
		Play("drag Ingredientes/Pata to Libro");
		Assert.Equal(new[] { "Corazon", "ojos", "vacio", "vacio", "vacio" }, Slots("RitualA"));
		Assert.All(Slots("RitualB"), hueco => Assert.Equal("vacio", hueco));
		// A destroyed object leaves the scene's lists, so Find misses it; Instantiate names its
		// copies with "(Clone)".
		Assert.Null(GameObject.Find("Pata(Clone)"));
	}

	[Fact]
	public void ClickEmptiesSlot() {
		Load("prueba");
		Place("RitualA", "Corazon");
		Play("click RitualA/Hueco 1");
		Assert.Equal("vacio", Shown("RitualA/Hueco 1"));
	}

	[Fact]
	public void FiveIngredientsMakeSpell() {
		Load("prueba");
		Place("RitualA", "Corazon", "Corazon", "ojos", "Hueso", "Corazon");
		Assert.Equal("Ritual_Dinero", Shown("RitualA/Conjuro"));
		Assert.All(Slots("RitualA"), hueco => Assert.Equal("vacio", hueco));
	}

	[Fact]
	public void OrderedSpellScoresAndCustomerLeaves() {
		Load("prueba");
		Play("wait 2.1");
		Transform cliente = At("Clientes").Cast<Transform>().Single(c => c.GetComponent<ClienteActivo>().activado);
		// Skip(1) drops the spell name, leaving the five ingredients of the waiting customer's
		// order.
		Place("RitualA", Recipes.Single(r => (string) r[0] == cliente.GetComponent<ClienteActivo>().pedido).Skip(1).Cast<string>().ToArray());
		// The home position is saved because after delivery the spell must be back there.
		Vector3 casa = At("RitualA/Conjuro").position;
		Play("drag RitualA/Conjuro to Clientes/" + cliente.name);
		Assert.Equal(100, Score.puntuacion);
		Assert.False(cliente.GetComponent<ClienteActivo>().activado);
		Assert.False(cliente.GetComponent<Animator>().bools["A_activo"]);
		Assert.Equal("vacio", cliente.Find("Pedido/Icono").GetComponent<SpriteRenderer>().sprite.name);
		Assert.Equal("vacio", Shown("RitualA/Conjuro"));
		Assert.Equal(casa, At("RitualA/Conjuro").position);
	}

	[Fact]
	public void MarcadorShowsScore() {
		Load("prueba");
		// Start is sent on the first frame, so the score is set after it; the second wait runs
		// frames before the text is read.
		Play("wait 0.1");
		Score.puntuacion = 150;
		Play("wait 0.1");
		Assert.Equal("150", GameObject.Find("Marcador").GetComponent<Text>().text);
	}

	[Fact]
	public void MenuButtonOpensAndClosesMenuAndBook() {
		Load("prueba");
		Play("press ButtonShowMenu");
		Assert.True(At("Ingredientes").GetComponent<Animator>().bools["b_Menu"]);
		Assert.True(At("Libro").GetComponent<Animator>().bools["b_Menu"]);
		// A second press turns both flags off again.
		Play("press ButtonShowMenu");
		Assert.False(At("Ingredientes").GetComponent<Animator>().bools["b_Menu"]);
		Assert.False(At("Libro").GetComponent<Animator>().bools["b_Menu"]);
	}

	[Fact]
	public void BookPagesForwardAndBack() {
		Load("prueba");
		Play("click Libro/Siguiente");
		Assert.Equal("pagina2", Shown("Libro"));
		Play("click Libro/Siguiente", "click Libro/Siguiente");
		Assert.Equal("pagina4", Shown("Libro"));
		Play("click Libro/Anterior");
		Assert.Equal("pagina3", Shown("Libro"));
	}

	[Fact]
	public void PageArrowPlaysSound() {
		Load("prueba");
		Play("wait 0.1");
		Assert.False(GameObject.Find("Sonido").GetComponent<AudioSource>().isPlaying);
		// Checks that the sound is not playing before the click.
		Play("click Libro/Anterior");
		Assert.True(GameObject.Find("Sonido").GetComponent<AudioSource>().isPlaying);
	}

	// Each recipe, and the spell it makes: the names of ActivarCliente's orders.
	public static readonly object[][] Recipes = {
		new object[] { "Ritual_Dinero", "Corazon", "Corazon", "ojos", "Hueso", "Corazon" },
		new object[] { "TestEmbarazo", "Vomito", "Caca", "Despertador", "Corazon", "Caca" },
		new object[] { "Jeringa", "Vomito", "CabezaMono", "dientes", "Uranio", "Ensalada" },
		new object[] { "Loteria", "Pata", "Cuerno", "Cola", "Lengua", "CabezaMono" },
		new object[] { "Pintalabios", "Caca", "Uranio", "Ensalada", "Ensalada", "arena" },
		new object[] { "CartelNo", "Caca", "Caca", "Despertador", "Cuerno", "Caca" },
		new object[] { "paraguas", "Hueso", "Hueso", "Despertador", "Sangre", "Cerveza" },
		new object[] { "Catslogo", "Hueso", "Hueso", "Caca", "ojos", "Corazon" },
		new object[] { "Manzana", "CabezaMono", "Lengua", "queso", "Lagrimas", "Pata" },
		new object[] { "Tijeras", "Sangre", "Sangre", "queso", "Cerveza", "dientes" },
		new object[] { "bebe", "Lagrimas", "Cola", "arena", "Vomito", "Vomito" },
		new object[] { "regadera", "Lagrimas", "Cerveza", "ojos", "CabezaMono", "Sangre" },
		new object[] { "jamon", "Lagrimas", "Lagrimas", "Lagrimas", "Pata", "Cuerno" },
		new object[] { "veneno", "queso", "Sangre", "dientes", "Corazon", "Cerveza" },
		new object[] { "Caliz", "Lengua", "ojos", "Despertador", "Despertador", "Uranio" },
		new object[] { "Aranya", "Uranio", "Uranio", "Uranio", "Caca", "Ensalada" },
	};

	/// <summary>
	/// Each row's first item binds to spell, and the remaining five fill the params array.
	/// </summary>
	[Theory]
	[MemberData(nameof(Recipes))]
	public void EveryRecipeMakesAnOrderedSpell(string spell, params string[] ingredients) {
		Load("prueba");
		Place("RitualB", ingredients);
		Assert.Equal(spell, Shown("RitualB/Conjuro"));
	}

	[Fact]
	public void IngredientsOutOfOrderGiveErrorAndEmptyTheAltar() {
		Load("prueba");
		// Same ingredients as Ritual_Dinero, with Hueso and ojos swapped.
		Place("RitualA", "Corazon", "Corazon", "Hueso", "ojos", "Corazon");
		Assert.Equal("Error", Shown("RitualA/Conjuro"));
		Assert.All(Slots("RitualA"), hueco => Assert.Equal("vacio", hueco));
	}

	[Fact]
	public void FinishedSpellBlocksItsAltarAndRitualBKeepsFilledSlots() {
		Load("prueba");
		Place("RitualA", "Pata", "Cuerno", "Cola", "Lengua", "CabezaMono");
		// While RitualA holds a finished spell, a drop on Hueco 1 leaves it empty.
		Place("RitualA", "Corazon");
		Assert.Equal("vacio", Shown("RitualA/Hueco 1"));
		Place("RitualB", "Corazon");
		// Place starts at Hueco 1 again, so Hueso lands on the filled slot, which keeps Corazon.
		Place("RitualB", "Hueso");
		Assert.Equal("Corazon", Shown("RitualB/Hueco 1"));
		// Hueco 1 already holds Corazon, yet the five drops still make Ritual_Dinero; the Pata
		// after that leaves Hueco 1 empty while the spell waits.
		Place("RitualB", "Corazon", "Corazon", "ojos", "Hueso", "Corazon");
		Place("RitualB", "Pata");
		Assert.Equal("vacio", Shown("RitualB/Hueco 1"));
		Assert.Equal("Ritual_Dinero", Shown("RitualB/Conjuro"));
	}

	[Fact]
	public void WrongSpellCostsFiftyErrorSeventyAndScoreStopsAtZero() {
		Load("prueba");
		Play("wait 0.1");
		Score.puntuacion = 160;
		// From 160, the right spell for the wrong order costs 50 (110), the Error spell from the
		// changed fifth ingredient costs 70 (40), and a further 50 stops at 0.
		foreach (var (receta, queda) in new[] {
				(new[] { "Corazon", "Corazon", "ojos", "Hueso", "Corazon" }, 110f),
				(new[] { "Corazon", "Corazon", "ojos", "Hueso", "Hueso" }, 40f),
				(new[] { "Corazon", "Corazon", "ojos", "Hueso", "Corazon" }, 0f) }) {
			Place("RitualA", receta);
			// Reset each round, so ClienteA always waits for Loteria.
			Waiting("ClienteA", "Loteria");
			Play("drag RitualA/Conjuro to Clientes/ClienteA");
			Assert.Equal(queda, Score.puntuacion);
		}
	}

	[Fact]
	public void SpellDroppedAwayFromCustomersSnapsBack() {
		Load("prueba");
		Place("RitualA", "Pata", "Cuerno", "Cola", "Lengua", "CabezaMono");
		Vector3 casa = At("RitualA/Conjuro").position;
		ClienteActivo cliente = Waiting("ClienteA", "Loteria");
		// Libro is away from every customer, so the drop is no delivery.
		Play("drag RitualA/Conjuro to Libro");
		Assert.Equal(casa, At("RitualA/Conjuro").position);
		Assert.Equal("Loteria", Shown("RitualA/Conjuro"));
		Assert.True(cliente.activado);
		Assert.Equal(0, Score.puntuacion);
	}

	[Fact]
	public void EmptySpellCannotBeDraggedOrDelivered() {
		Load("prueba");
		Play("wait 0.1");
		Transform conjuro = At("RitualA/Conjuro");
		Vector3 casa = conjuro.position;
		ClienteActivo cliente = Waiting("ClienteA", "vacio");
		// Engine is called directly so the position can be read while the button is still held,
		// which a drag command does not allow.
		Engine.Press(conjuro.gameObject);
		Engine.Frame();
		Engine.Move(cliente.transform.position);
		Engine.Frame();
		Assert.Equal(casa, conjuro.position);
		Engine.Release();
		Engine.Frame();
		Assert.True(cliente.activado);
	}

	[Fact]
	public void BookStopsAtBothEnds() {
		Load("prueba");
		Play("click Libro/Anterior");
		Assert.Equal("pagina1", Shown("Libro"));
		// Four forward clicks from pagina1 would go one past pagina4.
		Play("click Libro/Siguiente", "click Libro/Siguiente", "click Libro/Siguiente", "click Libro/Siguiente");
		Assert.Equal("pagina4", Shown("Libro"));
	}
}
