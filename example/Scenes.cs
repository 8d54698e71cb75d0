// The scenes that the scripts load, built in code as the engine's scene files would be: every
// object by the name that the scripts look up, and every sprite a blank placeholder with the name
// that the code compares.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes {

	// Registered as the engine's loader: prints the scene's name and builds it.
	public static void Load(string name) {
		Console.WriteLine("== " + name);
		// Any other name builds nothing, so the scene is left empty; the last three names share
		// one setup, an object named after the scene.
		switch (name) {
		case "GGJ16":
			Make("GGJ16").AddComponent<GGJ16>();
			break;
		case "Inicio":
		case "Creditos":
		case "Final":
			Make(name).AddComponent<Inicio>();
			break;
		case "prueba":
			Prueba();
			break;
		}
	}

	static void Prueba() {
		// One "vacio" sprite is shared by every empty slot, spell and order icon; the tests
		// compare sprite names, so "vacio" is how they recognise empty.
		Sprite vacio = Art("vacio");
		Make("Main Camera", null, 0, 0, -10).AddComponent<Camera>();

		GameObject code = Make("Code");
		code.AddComponent<Boton>();
		RealizarConjuro conjuros = code.AddComponent<RealizarConjuro>();
		// Each field gets a sprite whose name the tests compare, and that name need not match the
		// field: Saco_Dinero holds "Ritual_Dinero".
		conjuros.Saco_Dinero = Art("Ritual_Dinero");
		conjuros.Test_Embarazo = Art("TestEmbarazo");
		conjuros.Loteria = Art("Loteria");
		conjuros.Maquillaje = Art("Pintalabios");
		conjuros.Paraguas = Art("paraguas");
		conjuros.Jamon = Art("jamon");
		conjuros.Matarratas = Art("veneno");
		conjuros.Caliz = Art("Caliz");
		conjuros.Tarro_Aranya = Art("Aranya");
		conjuros.Tijeras = Art("Tijeras");
		conjuros.Bebe = Art("bebe");
		conjuros.Regadera = Art("regadera");
		conjuros.Jeringuilla = Art("Jeringa");
		conjuros.Catalogo_Kegai = Art("Catslogo");
		conjuros.NO = Art("CartelNo");
		conjuros.Manzana_Mordida = Art("Manzana");
		conjuros.Error = Art("Error");
		conjuros.vacio = vacio;

		// Customers stand 6 units apart, more than the 5.36 of a delivery's reach.
		GameObject clientes = Make("Clientes");
		clientes.AddComponent<ActivarCliente>().loop = 3;
		clientes.AddComponent<SpritesClientes>().pez = Art("pez");
		SpritesPeticiones peticiones = clientes.AddComponent<SpritesPeticiones>();
		// Every public field of SpritesPeticiones gets a sprite named after the field, so a new
		// field needs no change here; SetValue throws if a field cannot hold a Sprite.
		foreach (var campo in typeof(SpritesPeticiones).GetFields()) {
			campo.SetValue(peticiones, Art(campo.Name));
		}
		foreach (var (letra, x) in new[] { ("A", -6f), ("B", 0f), ("C", 6f) }) {
			GameObject cliente = Make("Cliente" + letra, clientes, x, 5);
			cliente.AddComponent<ClienteActivo>();
			cliente.AddComponent<Animator>();
			cliente.AddComponent<SpriteRenderer>();
			// Make takes world coordinates, so ClienteA's Pedido sits at (-4.5, 6.5), a local
			// offset of (1.5, 1.5), and Icono at the same point, a zero offset from Pedido.
			GameObject pedido = Make("Pedido", cliente, x + 1.5f, 6.5f);
			pedido.AddComponent<SpriteRenderer>().sprite = Art("bocadillo");
			Make("Icono", pedido, x + 1.5f, 6.5f).AddComponent<SpriteRenderer>().sprite = vacio;
		}

		// Slots stand 1.5 units apart, well away from the ingredients and customers.
		foreach (var (nombre, x) in new[] { ("RitualA", -6f), ("RitualB", 6f) }) {
			GameObject ritual = Make(nombre, null, x, -1);
			for (int i = 1; i <= 5; i++) {
				// For RitualA at x = -6 the five slots land at -9, -7.5, -6, -4.5 and -3; the
				// names keep the space that paths like "RitualA/Hueco 1" use.
				GameObject hueco = Make("Hueco " + i, ritual, x + (i - 3) * 1.5f, -1);
				hueco.AddComponent<SpriteRenderer>().sprite = vacio;
				hueco.AddComponent<VaciarHueco>().vacio = vacio;
			}
			GameObject conjuro = Make("Conjuro", ritual, x, -2.5f);
			conjuro.AddComponent<SpriteRenderer>().sprite = vacio;
			conjuro.AddComponent<EntregarConjuro>().vacio = vacio;
		}

		GameObject ingredientes = Make("Ingredientes", null, 0, -5);
		ingredientes.AddComponent<CambiarSpriteIngrediente>().ojos = Art("ojos");
		ingredientes.AddComponent<Animator>();
		ingredientes.AddComponent<Desplegar>();
		string[] nombres = { "Corazon", "Vomito", "Pata", "Caca", "Hueso", "CabezaMono", "Sangre", "Lagrimas", "queso", "Lengua",
			"Uranio", "ojosGrande", "Despertador", "dientes", "Ensalada", "Cuerno", "Cola", "arena", "Cerveza" };
		for (int i = 0; i < nombres.Length; i++) {
			// The 19 ingredients run one unit apart from x = -9 to 9, and each object name also
			// names its sprite, so "ojosGrande" is the object the tests drag to show "ojos".
			GameObject ingrediente = Make(nombres[i], ingredientes, i - 9, -5);
			ingrediente.AddComponent<SpriteRenderer>().sprite = Art(nombres[i]);
			// Each DragAndDrop points at its own object.
			ingrediente.AddComponent<DragAndDrop>().ingrediente = ingrediente;
		}

		GameObject libro = Make("Libro", null, 0, 1);
		LibroPaginas paginas = libro.AddComponent<LibroPaginas>();
		paginas.pagina1 = Art("pagina1");
		paginas.pagina2 = Art("pagina2");
		paginas.pagina3 = Art("pagina3");
		paginas.pagina4 = Art("pagina4");
		// The book starts on pagina1, and its arrows sit 1.5 units to either side at world y 1.
		libro.AddComponent<SpriteRenderer>().sprite = paginas.pagina1;
		libro.AddComponent<Animator>();
		libro.AddComponent<DesplegarLibro>();
		GameObject siguiente = Make("Siguiente", libro, 1.5f, 1);
		siguiente.AddComponent<LibroSiguiente>();
		siguiente.AddComponent<Click>();
		GameObject anterior = Make("Anterior", libro, -1.5f, 1);
		anterior.AddComponent<LibroAnterior>();
		anterior.AddComponent<Click>();

		// These stay top objects, found by name; the tests read Sonido's isPlaying.
		Make("Coger").AddComponent<AudioSource>();
		Make("Soltar").AddComponent<AudioSource>();
		Make("Sonido").AddComponent<AudioSource>();
		Make("Puntuacion").AddComponent<Puntuacion>();
		GameObject marcador = Make("Marcador");
		marcador.AddComponent<Text>();
		marcador.AddComponent<modificarPuntuacion>();
		GameObject tiempo = Make("Tiempo");
		tiempo.AddComponent<Text>();
		tiempo.AddComponent<Cronometro>();
	}

	/// <summary>
	/// The constructor makes the object a top object; setting a parent moves it under that parent,
	/// and the position setter turns these world coordinates into an offset from the parent.
	/// </summary>
	static GameObject Make(string name, GameObject parent = null, float x = 0, float y = 0, float z = 0) {
		GameObject objeto = new GameObject(name);
		objeto.transform.parent = parent?.transform;
		objeto.transform.position = new Vector3(x, y, z);
		return objeto;
	}

	/// <summary>
	/// Each call makes a new sprite, so sprites are told apart by name, not by object.
	/// </summary>
	static Sprite Art(string name) {
		return new Sprite { name = name };
	}
}
