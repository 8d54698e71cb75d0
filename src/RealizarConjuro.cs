/*
 * Turns the five ingredient slots of two ritual objects into a result picture. Start finds the
 * scene objects named RitualA and RitualB once, and Update passes each of them to conjurar every
 * frame. conjurar reads the sprite name shown in the children "Hueco 1" to "Hueco 5" and does
 * nothing until none of them is "vacio". It then matches the five names, in slot order, against
 * sixteen fixed recipes. A match shows that recipe's sprite on the child "Conjuro", anything else
 * shows Error, and either way all five slots are reset to vacio.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The component keeps no record of what a ritual holds: the contents exist only as the sprites on
/// the rituals' child renderers. That is why RitualA and RitualB are judged independently and can
/// be filled at different times. The public Sprite fields are set in the Inspector, and each result
/// field is written by exactly one recipe in conjurar.
/// </summary>
public class RealizarConjuro : MonoBehaviour{
	/// <summary>
	/// Sixteen result sprites, one per recipe, in the fields from here to Manzana_Mordida. Their
	/// own names are never compared, only assigned to the Conjuro renderer. An unassigned field
	/// means that recipe sets Conjuro's sprite to null when it is completed.
	/// </summary>
	public Sprite Saco_Dinero;
	public Sprite Test_Embarazo;
	public Sprite Loteria;
	public Sprite Maquillaje;
	public Sprite Paraguas;
	public Sprite Jamon;
	public Sprite Matarratas;
	public Sprite Caliz;
	public Sprite Tarro_Aranya;
	public Sprite Tijeras;
	public Sprite Bebe;
	public Sprite Regadera;
	public Sprite Jeringuilla;
	public Sprite Catalogo_Kegai;
	public Sprite NO;
	public Sprite Manzana_Mordida;
	/// <summary>
	/// Shown on Conjuro when all five slots are filled but the sequence matches no recipe. A
	/// mismatch at any of the five switch levels lands on this same sprite, so the player cannot
	/// tell from it which slot was wrong.
	/// </summary>
	public Sprite Error;
	/// <summary>
	/// Written into every slot after each attempt, right or wrong. The fill test in conjurar
	/// compares sprite names with the literal "vacio", so the asset put here must carry exactly
	/// that name. Under any other name the cleared slots would count as full on the next frame:
	/// they would be judged again, show Error and be cleared again, every frame.
	/// </summary>
	public Sprite vacio;

	/// <summary>
	/// Cached by Start and reused every frame, so the scene-wide search by name runs only once.
	/// conjurar looks up slots relative to these transforms, which is why both rituals can use
	/// identical child names without clashing.
	/// </summary>
	private Transform ritualA_Transform;
	private Transform ritualB_Transform;
	private string[] huecos;

	/// <summary>
	/// Runs once before the first Update, so the two cached transforms are in place before conjurar
	/// first reads them.
	/// </summary>
	private void Start(){
		// GameObject.Find searches only active objects and returns null when nothing has the name.
		// RitualA and RitualB must therefore exist and be active when this component starts. If
		// the first lookup fails, GetComponent is called on null and Start throws before RitualB
		// is cached, and every later Update throws as well.
		ritualA_Transform = GameObject.Find("RitualA").GetComponent<Transform>();
		// GetComponent<Transform> gives the same object as the transform property. Only the name
		// "RitualB" tells the two rituals apart, so duplicate names in the scene would make Find
		// return whichever match it meets first.
		ritualB_Transform = GameObject.Find("RitualB").GetComponent<Transform>();
	}
	// Update is called once per frame
	void Update ()
	{
			// The two calls run one after the other in the same frame and share no data. A
			// completed set in RitualA is resolved and cleared before RitualB is read. If the call
			// for RitualA throws, for example because a slot has no active SpriteRenderer, RitualB
			// is not checked in that frame.
			conjurar(ritualA_Transform);
			conjurar(ritualB_Transform);
	}

	/// <summary>
	/// Evaluates one ritual per call. Every access goes through ritual.Find with a plain child
	/// name, and Transform.Find without a slash only searches immediate children, so "Hueco 1" to
	/// "Hueco 5" and "Conjuro" must sit directly under the ritual. Each lookup takes element 0 of
	/// GetComponentsInChildren, the first active SpriteRenderer on that child or below it. Each of
	/// these six children needs at least one such renderer, or the index throws.
	/// </summary>
	void conjurar(Transform ritual){

		// A slot's content is identified only by the name of the sprite asset its renderer shows.
		// The renderer must have a sprite assigned, since name is read from it directly. Renaming
		// a sprite asset therefore changes which recipes it can take part in, with no compile-time
		// warning.
		string Objeto_Hueco_1 = ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite.name;
		// The five names are read into separate locals before any slot is changed, so the
		// comparisons below see one consistent snapshot even though each branch then overwrites
		// all five slots.
		string Objeto_Hueco_2 = ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite.name;
		string Objeto_Hueco_3 = ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite.name;
		string Objeto_Hueco_4 = ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite.name;
		string Objeto_Hueco_5 = ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite.name;

		// While any slot still shows vacio, this gate keeps the method idle, and the recipe check
		// and clearing below run only when all five slots are filled. For example, with Corazon,
		// Corazon, ojos, vacio, vacio nothing is written, and Conjuro keeps the sprite it showed
		// before. The previous result therefore stays visible while the next set is built.
		if(Objeto_Hueco_1!=null && Objeto_Hueco_1!="vacio" && Objeto_Hueco_2!=null && Objeto_Hueco_2!="vacio" && Objeto_Hueco_3!=null && Objeto_Hueco_3!="vacio" && Objeto_Hueco_4!=null && Objeto_Hueco_4!="vacio" && Objeto_Hueco_5!=null && Objeto_Hueco_5!="vacio"){
			// The recipes form a decision tree keyed by position: slot 1 selects a branch, then
			// slots 2 to 5 are tested in order. Each case label is an exact, case-sensitive string
			// comparison, so "ojos", "dientes", "queso" and "arena" must stay lower-case. An
			// ingredient in the wrong slot does not count: Corazon, Corazon, Hueso, ojos, Corazon
			// fails at slot 3 and gives Error. Every path ends by clearing all five slots, so each
			// full set is judged exactly once.
			switch(Objeto_Hueco_1){
				// Recipe Corazon, Corazon, ojos, Hueso, Corazon gives Saco_Dinero, with Corazon
				// required in slots 1, 2 and 5. The default at each nested level below does the
				// same thing, Error and clear. The defaults differ only in which slot caused the
				// mismatch.
				case "Corazon":
					switch(Objeto_Hueco_2){
						case "Corazon":
							switch(Objeto_Hueco_3){
								case "ojos":
									switch(Objeto_Hueco_4){
										case "Hueso":
											// Slot 5 is the last test. Reaching this switch means
											// slots 1 to 4 already read Corazon, Corazon, ojos and
											// Hueso, so only the final name decides between the
											// result and Error.
											switch(Objeto_Hueco_5){
												case "Corazon":
													// The result is written before the slots are
													// cleared. Both writes happen within one Update,
													// before the frame is rendered, so the next frame
													// shows the new result with every slot already
													// empty.
													ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Saco_Dinero;
													// Resetting all five slots to vacio re-arms the fill
													// test. Without it the same full set would be
													// evaluated again on every frame.
													ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													break;
												default:
													// Innermost mismatch: the first four slots matched
													// this recipe but slot 5 did not. For example,
													// Corazon, Corazon, ojos, Hueso, Caca lands here and
													// shows Error. The ingredients are still discarded,
													// exactly as for a correct set.
													ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
													ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													break;
											}
											// Leaves the slot-4 case once the nested slot-5 switch
											// is done. C# does not let a case section fall
											// through, so every level of nesting needs its own
											// break.
											break;
										default:
											// Slot 4 was not Hueso after a Corazon, Corazon, ojos
											// start. Slot 5 is not looked at, so Corazon, Corazon,
											// ojos, Sangre and anything else all give Error.
											ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
											ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											break;
									}
									break;
								default:
									// Slot 3 was not ojos after Corazon, Corazon, and slots 4 and
									// 5 are ignored.
									ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
									ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									break;
							}
							break;
						default:
							// Slot 2 was not Corazon. Corazon, Pata and any three further names
							// end here without the remaining slots being compared.
							ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
							ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							break;
					}
				// Ends the Corazon case of the slot-1 switch. Like every outer case, it needs its
				// own break.
				break;
				// Vomito in slot 1 leads to two recipes that split at slot 2. Caca continues
				// toward Test_Embarazo, CabezaMono toward Jeringuilla, and any other slot-2 name
				// gives Error.
				case "Vomito":
					switch(Objeto_Hueco_2){
						case "Caca":
							switch(Objeto_Hueco_3){
								// Recipe Vomito, Caca, Despertador, Corazon, Caca gives
								// Test_Embarazo. Trace of Vomito, Caca, Despertador, Cuerno, Caca:
								// slots 1 to 3 match, but Cuerno is not Corazon, so the slot-4
								// default shows Error. The same sequence starting with Caca
								// instead of Vomito is accepted and gives NO.
								case "Despertador":
									switch(Objeto_Hueco_4){
										case "Corazon":
											switch(Objeto_Hueco_5){
												case "Caca":
													ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Test_Embarazo;
													ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													break;
												default:
													ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
													ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													break;
											}
											break;
										// Slot 4 was not Corazon on the Vomito, Caca, Despertador
										// path.
										default:
											ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
											ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											break;
									}
									break;
								// Slot 3 was not Despertador after Vomito, Caca.
								default:
									ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
									ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									break;
							}
							break;
						// Recipe Vomito, CabezaMono, dientes, Uranio, Ensalada gives Jeringuilla.
						// Its checks sit beside the Caca case in the same slot-2 switch, so each
						// path has its own slot 3 to 5 defaults.
						case "CabezaMono":
							switch(Objeto_Hueco_3){
								case "dientes":
									switch(Objeto_Hueco_4){
										case "Uranio":
											switch(Objeto_Hueco_5){
												case "Ensalada":
													// Jeringuilla is assigned only on this path. Its
													// Inspector field is never read anywhere else.
													ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Jeringuilla;
													ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													break;
												default:
													ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
													ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													break;
											}
											break;
										// Slot 4 was not Uranio after Vomito, CabezaMono, dientes.
										default:
											ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
											ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											break;
									}
									break;
								default:
									ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
									ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									break;
							}
							break;
						// After Vomito, any slot-2 name other than Caca or CabezaMono ends here.
						default:
							ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
							ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							break;
					}
					break;
				// Pata in slot 1 has a single recipe: Pata, Cuerno, Cola, Lengua, CabezaMono gives
				// Loteria. CabezaMono counts here only as the fifth ingredient.
				case "Pata":
					switch(Objeto_Hueco_2){
						case "Cuerno":
							switch(Objeto_Hueco_3){
								case "Cola":
									switch(Objeto_Hueco_4){
										case "Lengua":
											switch(Objeto_Hueco_5){
												case "CabezaMono":
													ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Loteria;
													ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													break;
												default:
													ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
													ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													break;
											}
											break;
										default:
											ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
											ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											break;
									}
									break;
								default:
									ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
									ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									break;
							}
							break;
						// Slot 2 was not Cuerno after Pata.
						default:
							ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
							ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							break;
					}
				break;
				// Caca in slot 1 splits at slot 2: Uranio leads toward Maquillaje, Caca toward NO.
				case "Caca":
					switch(Objeto_Hueco_2){
						case "Uranio":
							switch(Objeto_Hueco_3){
								// Recipe Caca, Uranio, Ensalada, Ensalada, arena gives Maquillaje.
								// Ensalada must appear in both slot 3 and slot 4. With only one,
								// as in Caca, Uranio, Ensalada, arena, arena, the set fails at the
								// slot-4 switch.
								case "Ensalada":
									switch(Objeto_Hueco_4){
										case "Ensalada":
											switch(Objeto_Hueco_5){
												case "arena":
													ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Maquillaje;
													ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													break;
												default:
													ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
													ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													break;
											}
											break;
										default:
											ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
											ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											break;
									}
									break;
								default:
									ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
									ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									break;
							}
							break;
						// Recipe Caca, Caca, Despertador, Cuerno, Caca gives NO. It differs from
						// the Test_Embarazo recipe only in slot 1 and slot 4.
						case "Caca":
							switch(Objeto_Hueco_3){
								case "Despertador":
									switch(Objeto_Hueco_4){
										case "Cuerno":
											switch(Objeto_Hueco_5){
												case "Caca":
													// NO is an ordinary result sprite like the others.
													// Assigning it goes through the same clearing as
													// every other recipe.
													ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = NO;
													ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													break;
												default:
													ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
													ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													break;
											}
											break;
										default:
											ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
											ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											break;
									}
									break;
								default:
									ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
									ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									break;
							}
							break;
						// After Caca, any slot-2 name other than Uranio or Caca ends here.
						default:
							ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
							ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							break;
					}
				break;
				// Hueso in slot 1 needs Hueso in slot 2 as well. The split happens at slot 3,
				// where Despertador leads toward Paraguas and Caca toward Catalogo_Kegai.
				case "Hueso":
					switch(Objeto_Hueco_2){
						case "Hueso":
							switch(Objeto_Hueco_3){
								// Recipe Hueso, Hueso, Despertador, Sangre, Cerveza gives
								// Paraguas.
								case "Despertador":
									switch(Objeto_Hueco_4){
										case "Sangre":
											switch(Objeto_Hueco_5){
												case "Cerveza":
													ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Paraguas;
													ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													break;
												default:
													ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
													ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													break;
											}
											break;
										default:
											ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
											ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											break;
									}
									break;
								// Recipe Hueso, Hueso, Caca, ojos, Corazon gives Catalogo_Kegai.
								// It shares the slot-3 switch with the Despertador case, so the
								// defaults just below only catch slot-4 and slot-5 mismatches on
								// this path.
								case "Caca":
									switch(Objeto_Hueco_4){
										case "ojos":
											switch(Objeto_Hueco_5){
												case "Corazon":
													ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Catalogo_Kegai;
													ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													break;
												default:
													ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
													ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													break;
											}
											break;
										default:
											ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
											ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											break;
									}
									break;
								// Slot 3 was neither Despertador nor Caca after Hueso, Hueso.
								default:
									ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
									ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									break;
							}
							break;
						// Slot 2 was not Hueso. A single Hueso in slot 1 followed by anything else
						// always gives Error.
						default:
							ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
							ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							break;
					}
				break;
				// CabezaMono in slot 1 has one recipe: CabezaMono, Lengua, queso, Lagrimas, Pata
				// gives Manzana_Mordida.
				case "CabezaMono":
					switch(Objeto_Hueco_2){
						case "Lengua":
							switch(Objeto_Hueco_3){
								case "queso":
									switch(Objeto_Hueco_4){
										case "Lagrimas":
											switch(Objeto_Hueco_5){
												case "Pata":
													ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Manzana_Mordida;
													ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													break;
												default:
													ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
													ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													break;
											}
											break;
										default:
											ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
											ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											break;
									}
									break;
								default:
									ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
									ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									break;
							}
							break;
						// Slot 2 was not Lengua after CabezaMono.
						default:
							ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
							ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							break;
					}
				break;
				// Recipe Sangre, Sangre, queso, Cerveza, dientes gives Tijeras. Sangre must fill
				// both of the first two slots.
				case "Sangre":
					switch(Objeto_Hueco_2){
						case "Sangre":
							switch(Objeto_Hueco_3){
								case "queso":
									switch(Objeto_Hueco_4){
										case "Cerveza":
											switch(Objeto_Hueco_5){
												case "dientes":
													ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Tijeras;
													ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													break;
												default:
													ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
													ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													break;
											}
											break;
										default:
											ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
											ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											break;
									}
									break;
								default:
									ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
									ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									break;
							}
							break;
						// Slot 2 was not Sangre after Sangre.
						default:
							ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
							ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							break;
					}
				break;
				// Lagrimas in slot 1 is the widest branch, splitting three ways at slot 2: Cola,
				// Cerveza and Lagrimas each lead to a separate recipe. Any other slot-2 name gives
				// Error.
				case"Lagrimas":
					switch(Objeto_Hueco_2){
						// Recipe Lagrimas, Cola, arena, Vomito, Vomito gives Bebe. Vomito has to
						// fill both of the last two slots.
						case "Cola":
							switch(Objeto_Hueco_3){
								case "arena":
									switch(Objeto_Hueco_4){
										case "Vomito":
											switch(Objeto_Hueco_5){
												case "Vomito":
													ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Bebe;
													ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													break;
												default:
													ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
													ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													break;
											}
											break;
										default:
											ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
											ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											break;
									}
									break;
								default:
									ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
									ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									break;
							}
							break;
						// Recipe Lagrimas, Cerveza, ojos, CabezaMono, Sangre gives Regadera.
						case "Cerveza":
							switch(Objeto_Hueco_3){
								case "ojos":
									switch(Objeto_Hueco_4){
										case "CabezaMono":
											switch(Objeto_Hueco_5){
												case "Sangre":
													ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Regadera;
													ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													break;
												default:
													ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
													ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													break;
											}
											break;
										default:
											ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
											ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											break;
									}
									break;
								default:
									ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
									ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									break;
							}
							break;
						// Recipe Lagrimas, Lagrimas, Lagrimas, Pata, Cuerno gives Jamon. Order
						// counts: Lagrimas, Lagrimas, Lagrimas, Cuerno, Pata fails at slot 4
						// because Cuerno is not Pata.
						case "Lagrimas":
							switch(Objeto_Hueco_3){
								case "Lagrimas":
									switch(Objeto_Hueco_4){
										case "Pata":
											switch(Objeto_Hueco_5){
												case "Cuerno":
													ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Jamon;
													ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													break;
												default:
													ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
													ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													break;
											}
											break;
										default:
											ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
											ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											break;
									}
									break;
								default:
									ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
									ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									break;
							}
							break;
						// After Lagrimas, any slot-2 name other than Cola, Cerveza or Lagrimas
						// ends here.
						default:
							ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
							ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							break;
					}
				break;
				// Recipe queso, Sangre, dientes, Corazon, Cerveza gives Matarratas. queso is also
				// the slot-3 ingredient of two other recipes, but only this recipe accepts it in
				// slot 1.
				case "queso":
					switch(Objeto_Hueco_2){
						case "Sangre":
							switch(Objeto_Hueco_3){
								case "dientes":
									switch(Objeto_Hueco_4){
										case "Corazon":
											switch(Objeto_Hueco_5){
												case "Cerveza":
													ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Matarratas;
													ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													break;
												default:
													ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
													ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													break;
											}
											break;
										default:
											ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
											ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											break;
									}
									break;
								default:
									ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
									ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									break;
							}
							break;
						// Slot 2 was not Sangre after queso.
						default:
							ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
							ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							break;
					}
				break;
				// Recipe Lengua, ojos, Despertador, Despertador, Uranio gives Caliz. Despertador
				// must fill slots 3 and 4 together.
				case "Lengua":
					switch(Objeto_Hueco_2){
						case "ojos":
							switch(Objeto_Hueco_3){
								case "Despertador":
									switch(Objeto_Hueco_4){
										case "Despertador":
											switch(Objeto_Hueco_5){
												case "Uranio":
													ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Caliz;
													ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													break;
												default:
													ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
													ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													break;
											}
											break;
										default:
											ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
											ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											break;
									}
									break;
								default:
									ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
									ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									break;
							}
							break;
						// Slot 2 was not ojos after Lengua.
						default:
							ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
							ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							break;
					}
				break;
				// Recipe Uranio, Uranio, Uranio, Caca, Ensalada gives Tarro_Aranya. Its first
				// three slots must all read Uranio.
				case "Uranio":
					switch(Objeto_Hueco_2){
						case "Uranio":
							switch(Objeto_Hueco_3){
								case "Uranio":
									switch(Objeto_Hueco_4){
										case "Caca":
											switch(Objeto_Hueco_5){
												case "Ensalada":
													ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Tarro_Aranya;
													ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													break;
												default:
													ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
													ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
													break;
											}
											break;
										default:
											ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
											ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
											break;
									}
									break;
								default:
									ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
									ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
									break;
							}
							break;
						// Slot 2 was not Uranio after Uranio.
						default:
							ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
							ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
							break;
					}
				break;
				// A slot-1 name with no recipe of its own ends here without slots 2 to 5 being
				// read. This includes names that appear only later in recipes, such as Cuerno,
				// Cola, Despertador, dientes, Ensalada, arena, ojos and Cerveza. For example,
				// Cerveza, Sangre, queso, Cerveza, dientes shows Error at once and empties all
				// five slots.
				default:
					ritual.Find("Conjuro").GetComponentsInChildren<SpriteRenderer>()[0].sprite = Error;
					ritual.Find("Hueco 1").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
					ritual.Find("Hueco 2").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
					ritual.Find("Hueco 3").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
					ritual.Find("Hueco 4").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
					ritual.Find("Hueco 5").GetComponentsInChildren<SpriteRenderer>()[0].sprite = vacio;
					break;
			}
		}
}
}
