/*
 * Turns an anatomy search term into a selected part of the 3D model, handling one request per
 * frame in Update while the static flag search equals 1. The term in target1 is matched against a
 * table chosen by the loaded scene index: 2, with paths under male/ and female/, or 4, with paths
 * under cranio-high-v2/. The match gives a hierarchy path in target2 that GameObject.Find
 * resolves. A found part is shown, made clickable and retagged "select", with its old tag kept in
 * realtag; it is then passed to CubePan and the botao* classes through their static fields, after
 * the part from the previous request gets its own tag back. After a hit, zoom lowers
 * MouseOrbitPanV2.distance over the next frames.
 */
using UnityEngine;

/// <summary>
/// The request state (term, path, flag, saved tag, selection) lives in static fields, so every
/// instance of this component shares it. The first instance whose Update runs in a frame handles a
/// pending request and sets search back to 0, so the others skip it. zoom and oldtarget are
/// per-instance, so only the instance that handled the request zooms and remembers the part.
/// </summary>
[System.Serializable]
public class searchV2 : MonoBehaviour
{
	/// <summary>
	/// Search term read by Update. Each key is compared with C# ==, an exact ordinal comparison:
	/// case, spacing and accents must all agree, so "m. semiespinal da cabeça" does not match a
	/// term typed as "m. semiespinal da cabeca". This class only reads it and never clears it;
	/// after a hit, the search term on mysearchV2 is cleared instead.
	/// </summary>
	[System.NonSerialized]
	public static string target1;
	/// <summary>
	/// Hierarchy path passed to GameObject.Find, written by whichever table entry matches target1.
	/// This class never clears it before the tables run. If no entry matches, or the scene is
	/// neither 2 nor 4 so no table runs, it still holds the path from its last assignment when Find
	/// is called.
	/// </summary>
	[System.NonSerialized]
	public static string target2;
	/// <summary>
	/// Request flag. Update handles a request only while it equals 1, and both the hit path and the
	/// miss path set it back to 0, so each request is dealt with in a single frame. It is static,
	/// so one request is handled once, whichever instance runs first.
	/// </summary>
	[System.NonSerialized]
	public static int search;
	/// <summary>
	/// Original tag of the part that currently wears the "select" tag. It is typed object, so it is
	/// cast back to string when the tag is restored. The muscle check compares it with static
	/// Equals, which on a boxed string compares the text and not the reference.
	/// </summary>
	[System.NonSerialized]
	public static object realtag;
	public int distance;
	/// <summary>
	/// 1 while a zoom toward the new selection is running, otherwise 0. A successful request sets
	/// it; the zoom step at the end of Update clears it once the orbit distance falls below 1.5, or
	/// at once when there is nothing to zoom.
	/// </summary>
	public int zoom;
	[System.NonSerialized]
	public static GameObject target;
	/// <summary>
	/// Object set in the Inspector that Main copies into the static target.
	/// </summary>
	public GameObject targetTemp;
	/// <summary>
	/// Part selected by the previous request on this instance. A non-null value signals that some
	/// object may still carry the "select" tag, with its real tag held in realtag. The next request
	/// uses it only as that signal and then finds the object again by tag.
	/// </summary>
	public GameObject oldtarget;
	/// <summary>
	/// Runs every frame in two stages: first the search block, when a request is pending, then the
	/// zoom step. On a hit the search block sets zoom to 1, so zooming starts in that same frame.
	/// On a miss it returns early, and the zoom step is skipped for that one frame only.
	/// </summary>
	public void Update()
	{
		// Everything inside this block runs only for a pending request; the zoom step after the
		// block runs on every frame regardless of search.
		if(search == 1)
		{
			// Undo the previous selection before making a new one: the object now tagged "select"
			// gets back the tag saved in realtag. This has to happen before realtag is overwritten
			// further down. If it ran later, the old part would keep "select" and its own tag
			// would be lost.
			if(oldtarget != null)
			{
				// Finds the part by the "select" tag instead of using oldtarget as it stands, so
				// the object whose tag is restored is whichever one carries that tag at this
				// moment.
				oldtarget = GameObject.FindWithTag("select");
				// realtag is typed object, so it is cast back to string for the tag setter. It
				// still holds the tag saved by the previous hit, because the new one is stored
				// only after Find succeeds.
				oldtarget.tag = (string)realtag;
			}
			// Every request starts on the male model. Only the female entries at the end of the
			// scene 2 table set macho to 0. A female term followed by a male term therefore
			// switches the model back without any explicit step.
			botaoMaleFemale.macho = 1;
			// Scene index 2 uses the large table below. The entries are separate if statements,
			// not else-if, so every key is compared with target1 on each request, hundreds of
			// comparisons in all. If a term were listed twice, the assignment nearer the end would
			// be the one kept.
			if(Application.loadedLevel == 2)
			{
				// Arm muscles, under male/muscles/Arm_Muscles. For example "m. braquial" sets
				// target2 to "male/muscles/Arm_Muscles/Brachialis_Muscle_Left". Find resolves that
				// as a path through the objects male, muscles and Arm_Muscles, down to the named
				// mesh.
				if(target1 == "m. abdutor do dedo minimo")
				{
					target2 = "male/muscles/Arm_Muscles/Abductor_Digiti_Quinti_Brevis_Muscle_Left";
				}
				if(target1 == "m. abdutor curto do polegar")
				{
					target2 = "male/muscles/Arm_Muscles/Abductor_Pollicis_Brevis_Muscle_Left";
				}
				if(target1 == "m. adutor do polegar")
				{
					target2 = "male/muscles/Arm_Muscles/Adductor_Pollicis_Muscle_Left";
				}
				if(target1 == "m. braquial")
				{
					target2 = "male/muscles/Arm_Muscles/Brachialis_Muscle_Left";
				}
				if(target1 == "m. biceps braquial")
				{
					target2 = "male/muscles/Arm_Muscles/Biceps_Brachii_Left";
				}
				if(target1 == "m. braquiorradial")
				{
					target2 = "male/muscles/Arm_Muscles/Brachioradialis_Muscle_Left";
				}
				if(target1 == "m. coracobraquial")
				{
					target2 = "male/muscles/Arm_Muscles/Coracobrachialis_Muscle_Left";
				}
				if(target1 == "m. deltoide")
				{
					target2 = "male/muscles/Arm_Muscles/Deltoideus_Muscle_Left";
				}
				if(target1 == "m. interosseos dorsais")
				{
					target2 = "male/muscles/Arm_Muscles/Dorsal_Interossei_Muscle_Left_3";
				}
				if(target1 == "m. extensor radial curto do carpo")
				{
					target2 = "male/muscles/Arm_Muscles/Extensor_Carpi_Radialis_Brevis_Muscle_Left";
				}
				if(target1 == "m. extensor radial longo do carpo")
				{
					target2 = "male/muscles/Arm_Muscles/Extensor_Carpi_Radialis_Longus_Muscle_Left";
				}
				if(target1 == "m. extensor ulnar do carpo")
				{
					target2 = "male/muscles/Arm_Muscles/Extensor_Carpi_Ulnaris_Muscle_Left";
				}
				if(target1 == "m. extensor do indicador")
				{
					target2 = "male/muscles/Arm_Muscles/Extensor_Indicis_Muscle_Left";
				}
				if(target1 == "m. extensor curto do polegar")
				{
					target2 = "male/muscles/Arm_Muscles/Extensor_Pollicis_Brevis_Muscle_Left";
				}
				if(target1 == "m. extensor longo do polegar")
				{
					target2 = "male/muscles/Arm_Muscles/Extensor_Pollicis_Longus_Muscle_Left";
				}
				if(target1 == "m. flexor radial do carpo")
				{
					target2 = "male/muscles/Arm_Muscles/Flexor_Carpi_Radialis_Muscle_Left";
				}
				if(target1 == "m. flexor ulnar do carpo")
				{
					target2 = "male/muscles/Arm_Muscles/Flexor_Carpi_Ulnaris_Muscle_Left";
				}
				if(target1 == "m. flexor curto do dedo minimo")
				{
					target2 = "male/muscles/Arm_Muscles/Flexor_Digiti_Quinti_Brevis_Muscle_Left";
				}
				if(target1 == "m. flexor profundo dos dedos")
				{
					target2 = "male/muscles/Arm_Muscles/Flexor_Digitorum_Profundus_Muscle_Left";
				}
				if(target1 == "m. flexor superficial dos dedos")
				{
					target2 = "male/muscles/Arm_Muscles/Flexor_Digitorum_Superficialis_Muscle_Left";
				}
				if(target1 == "m. flexor curto do polegar")
				{
					target2 = "male/muscles/Arm_Muscles/Flexor_Pollicis_Brevis_Muscle_Left";
				}
				if(target1 == "m. flexor longo do polegar")
				{
					target2 = "male/muscles/Arm_Muscles/Flexor_Pollicis_Longus_Muscle_Left";
				}
				// Object names are matched exactly as written, suffixes included: this term needs
				// an object named "Lummbrical_Muscle_Left1" under Arm_Muscles. Renaming a scene
				// object means changing every path that points at it.
				if(target1 == "m. lumbricais")
				{
					target2 = "male/muscles/Arm_Muscles/Lummbrical_Muscle_Left1";
				}
				if(target1 == "m. oponente do dedo minimo")
				{
					target2 = "male/muscles/Arm_Muscles/Opponens_Digiti_Quinti_Muscle_Left";
				}
				if(target1 == "m. oponente do polegar")
				{
					target2 = "male/muscles/Arm_Muscles/Opponens_Pollicis_Muscle_Left";
				}
				if(target1 == "m. interosseos palmares")
				{
					target2 = "male/muscles/Arm_Muscles/Palmar_Interossei_Muscle_Left1";
				}
				if(target1 == "m. palmar longo")
				{
					target2 = "male/muscles/Arm_Muscles/Palmaris_Longus_Muscle_Left";
				}
				if(target1 == "m. pronador quadrado")
				{
					target2 = "male/muscles/Arm_Muscles/Pronator_Quadratus_Muscle_Left";
				}
				if(target1 == "m. pronador redondo")
				{
					target2 = "male/muscles/Arm_Muscles/Pronator_Teres_Muscle_Left";
				}
				if(target1 == "m. triceps (cabeca medial)")
				{
					target2 = "male/muscles/Arm_Muscles/Tricep_Muscle_Left";
				}
				// Object names in this table follow no single pattern. This one uses dashes and a
				// lowercase side suffix, while the triceps entry above uses underscores. Each
				// string has to match its scene object letter for letter, so new entries should be
				// copied from the hierarchy, not built from a pattern.
				if(target1 == "m. triceps (cabeca lateral)")
				{
					target2 = "male/muscles/Arm_Muscles/m.triceps--cabeca-lateral-l";
				}
				if(target1 == "m. triceps (cabeca longa)")
				{
					target2 = "male/muscles/Arm_Muscles/m.triceps-cabeca-longa-l";
				}
				if(target1 == "tendao do triceps")
				{
					target2 = "male/muscles/Arm_Muscles/Tricep_Mucsle_Left";
				}
				if(target1 == "m. palmar curto")
				{
					target2 = "male/muscles/Arm_Muscles/palmar-curto";
				}
				// Head and neck muscles, mostly under male/muscles/Head_Muscles. As with the arm
				// group, each term selects one object; the side suffix in the object name is part
				// of the exact match.
				if(target1 == "m. auricular anterior")
				{
					target2 = "male/muscles/Head_Muscles/Auricular_Anterior_Muscle_Left";
				}
				if(target1 == "m. bucinador")
				{
					target2 = "male/muscles/Head_Muscles/Buccinator_Muscle_Left";
				}
				if(target1 == "m. corrugador do supercilio")
				{
					target2 = "male/muscles/Head_Muscles/Corrugator_Supercilii_Muscle_Left";
				}
				if(target1 == "m. abaixador do angulo da boca")
				{
					target2 = "male/muscles/Head_Muscles/Depressor_Anguli_Oris_Muscle_Left";
				}
				if(target1 == "m. abaixador do labio inferior")
				{
					target2 = "male/muscles/Head_Muscles/Depressor_Labii_Inferioris_Muscle_Left";
				}
				if(target1 == "m. abaixador do septo nasal")
				{
					target2 = "male/muscles/Head_Muscles/Depressor_Septi_Nasi_uscle";
				}
				if(target1 == "m. abaixador do supercilio")
				{
					target2 = "male/muscles/Head_Muscles/Depressor_Supercilii_Muscle_Left";
				}
				if(target1 == "m. digastrico")
				{
					target2 = "male/muscles/Head_Muscles/Digastric_Muscle_Left";
				}
				// "m. frontalis" and "m. occipitofrontal" are two terms for one object: both set
				// the same path, so either one selects Frontalis_Muscle_Left. Aliases like this
				// recur throughout the table, and a part renamed in the scene must be updated in
				// every alias.
				if(target1 == "m. frontalis")
				{
					target2 = "male/muscles/Head_Muscles/Frontalis_Muscle_Left";
				}
				if(target1 == "m. occipitofrontal")
				{
					target2 = "male/muscles/Head_Muscles/Frontalis_Muscle_Left";
				}
				if(target1 == "m. hioglosso")
				{
					target2 = "male/muscles/Head_Muscles/Hyoglossus_Muscle_Left";
				}
				if(target1 == "m. levantador do angulo da boca")
				{
					target2 = "male/muscles/Head_Muscles/Levator_Anguli_Oris_Muscle_Left";
				}
				if(target1 == "m. levantador do labio superior")
				{
					target2 = "male/muscles/Head_Muscles/Levator_Labii_Superioris_Muscle_Left";
				}
				if(target1 == "m. masseter (parte profunda)")
				{
					target2 = "male/muscles/Head_Muscles/Masseter_Deep_Muscle_Left";
				}
				if(target1 == "m. masseter (parte superficial)")
				{
					target2 = "male/muscles/Head_Muscles/Masseter_Superficial_Muscle_Left";
				}
				if(target1 == "m. mentual")
				{
					target2 = "male/muscles/Head_Muscles/Mentalis_Muscle_Left";
				}
				if(target1 == "m. milo-hioideo")
				{
					target2 = "male/muscles/Head_Muscles/Mylohyoid_Muscle";
				}
				// Not every entry under Head_Muscles is a muscle: "cartilagem nasal" also points
				// into this folder. The folder in the path, not the kind of structure, decides
				// where Find looks.
				if(target1 == "cartilagem nasal")
				{
					target2 = "male/muscles/Head_Muscles/Nasal_Cartilage";
				}
				if(target1 == "m. nasal")
				{
					target2 = "male/muscles/Head_Muscles/Nasalis_Left";
				}
				if(target1 == "m. orbicular do olho")
				{
					target2 = "male/muscles/Head_Muscles/Orbicularis_Oculi_Muscle_Left";
				}
				if(target1 == "m. orbicular da boca")
				{
					target2 = "male/muscles/Head_Muscles/Orbicularis_Oris_Muscle";
				}
				if(target1 == "m. platisma")
				{
					target2 = "male/muscles/Head_Muscles/Platysma_Muscle_Left";
				}
				if(target1 == "m. auricular posterior")
				{
					target2 = "male/muscles/Head_Muscles/Posterior_Auricular_Muscle_Left";
				}
				if(target1 == "m. procero")
				{
					target2 = "male/muscles/Head_Muscles/Procerus_Muscle";
				}
				if(target1 == "m. risorio")
				{
					target2 = "male/muscles/Head_Muscles/Risorius_Muscle_Left";
				}
				if(target1 == "m. escaleno medio")
				{
					target2 = "male/muscles/Head_Muscles/Scalene_Muscle_Left1";
				}
				// The folder comes from each path, not from where the entry sits in the list. The
				// two scalene entries here point into Torso_Muscles even though they appear among
				// the head muscles, while "m. escaleno medio" above points into Head_Muscles.
				if(target1 == "m. escaleno anterior")
				{
					target2 = "male/muscles/Torso_Muscles/Scalenus_Anterior_Muscle_Left3";
				}
				if(target1 == "m. escaleno posterior")
				{
					target2 = "male/muscles/Torso_Muscles/Scalenus_Posterior_Muscle_02_Left";
				}
				// A key containing ç, here "cabeça", only matches a term with that same character.
				// A term typed as "cabeca" passes every entry without a match. The path itself is
				// written without the ç, because it only has to match the scene object's name.
				if(target1 == "m. semiespinal da cabeça")
				{
					target2 = "male/muscles/Head_Muscles/Semispinalis_Capitis_Muscle_01_Left";
				}
				if(target1 == "m. semiespinal do pescoço")
				{
					target2 = "male/muscles/Head_Muscles/Semispinalis_Cervicis_Muscle_01_Left";
				}
				if(target1 == "m. esternocleidomastoideo")
				{
					target2 = "male/muscles/Head_Muscles/Sternocleidomastoid_Muscle_Left";
				}
				if(target1 == "m. esterno-hioideo")
				{
					target2 = "male/muscles/Head_Muscles/Sternohyoid_Muscle_Left";
				}
				if(target1 == "m. auricular superior")
				{
					target2 = "male/muscles/Head_Muscles/Superior_Auricular_Muscle_Left";
				}
				if(target1 == "m. temporal")
				{
					target2 = "male/muscles/Head_Muscles/Temporal_Muscle_Left";
				}
				if(target1 == "m. tireo-hioideo")
				{
					target2 = "male/muscles/Head_Muscles/Thyrohyoid_Muscle_Left";
				}
				if(target1 == "m. extensor dos dedos")
				{
					target2 = "male/muscles/Arm_Muscles/Extensor_Digitorum_Muscle_Left";
				}
				if(target1 == "m. esternotireoideo")
				{
					target2 = "male/muscles/Head_Muscles/Sternothyroideus_Muscle_Left";
				}
				if(target1 == "m. zigomatico menor")
				{
					target2 = "male/muscles/Head_Muscles/Zygomaticus_Minor_Muscle_Left";
				}
				if(target1 == "m. zigomatico maior")
				{
					target2 = "male/muscles/Head_Muscles/Zygomaticus_Major_Muscle_Left";
				}
				if(target1 == "m. reto inferior do bulbo do olho")
				{
					target2 = "male/muscles/Head_Muscles/m-olho-reto-inferior";
				}
				if(target1 == "m. reto lateral do bulbo do olho")
				{
					target2 = "male/muscles/Head_Muscles/m-olho-reto-lateral";
				}
				if(target1 == "m. reto medial do olho")
				{
					target2 = "male/muscles/Head_Muscles/m-olho-reto-medial";
				}
				if(target1 == "m. reto superior do bulbo do olho")
				{
					target2 = "male/muscles/Head_Muscles/m-olho-reto-superior";
				}
				// Path segments may contain spaces and dots, as in "M. Obliquo inferior". Only "/"
				// splits the path, so the whole text between slashes must equal the object's name.
				if(target1 == "m. obliquo inferior do bulbo do olho")
				{
					target2 = "male/muscles/Head_Muscles/M. Obliquo inferior";
				}
				if(target1 == "m. obliquo superior do bulbo do olho")
				{
					target2 = "male/muscles/Head_Muscles/M. Obliquo superior";
				}
				if(target1 == "m. pterigoideo medial")
				{
					target2 = "male/muscles/Head_Muscles/pterigoide interno";
				}
				if(target1 == "m. pterigoideo lateral")
				{
					target2 = "male/muscles/Head_Muscles/pterigoide-externo";
				}
				if(target1 == "m. estiloglosso")
				{
					target2 = "male/muscles/Head_Muscles/m-estiloglosso";
				}
				if(target1 == "m. geniohioideo")
				{
					target2 = "male/muscles/Head_Muscles/m-genio-hioideo";
				}
				if(target1 == "m. genioglosso")
				{
					target2 = "male/muscles/Head_Muscles/m-genioglosso";
				}
				// Suboccipital and deep neck muscles point to Head_Muscles objects with Portuguese
				// names, where the key has ç and the object name has plain c. For example "m. reto
				// post. maior da cabeça" selects "reto post. maior da cabeca".
				if(target1 == "m. reto post. maior da cabeça")
				{
					target2 = "male/muscles/Head_Muscles/reto post. maior da cabeca";
				}
				if(target1 == "m. reto post. menor da cabeça")
				{
					target2 = "male/muscles/Head_Muscles/reto post. menor da cabeca";
				}
				if(target1 == "m. obliquo inferior da cabeça")
				{
					target2 = "male/muscles/Head_Muscles/obliquo inferior da cabeca";
				}
				if(target1 == "m. reto lateral da cabeça")
				{
					target2 = "male/muscles/Head_Muscles/reto lateral da cabeca";
				}
				if(target1 == "m. obliquo superior da cabeça")
				{
					target2 = "male/muscles/Head_Muscles/obliquo superior da cabeca";
				}
				if(target1 == "m. reto anterior da cabeça")
				{
					target2 = "male/muscles/Head_Muscles/reto anterior da cabeca";
				}
				// Hip and leg muscles, under male/muscles/Leg_Muscles. Keys here read "adutor"
				// where the object names read Abductor, as in "m. adutor do halux"; only the exact
				// key text matters for the match.
				if(target1 == "m. adutor do dedo minimo")
				{
					target2 = "male/muscles/Leg_Muscles/Abductor_Digiti_Minimi_Left";
				}
				if(target1 == "m. adutor do halux")
				{
					target2 = "male/muscles/Leg_Muscles/Abductor_Hallucis_Muscle_Left";
				}
				if(target1 == "m. adutor curto")
				{
					target2 = "male/muscles/Leg_Muscles/Adductor_Brevis_Muscle_Left";
				}
				if(target1 == "m. adutor longo")
				{
					target2 = "male/muscles/Leg_Muscles/Adductor_Longus_Muscle_Left";
				}
				if(target1 == "m. adutor magno")
				{
					target2 = "male/muscles/Leg_Muscles/Adductor_Magnus_Muscle_Left";
				}
				// The term and the object name need not agree. "m. semitendineo" selects
				// Bicep_Femoris_Muscle_Left, while the two biceps femoral heads select
				// Bicep_Femoris_Muscle_Left1 and Biceps_Femoris_Muscle_Left. Three near-identical
				// names point at three different objects, so an edit to one path should be checked
				// against the other two.
				if(target1 == "m. semitendineo")
				{
					target2 = "male/muscles/Leg_Muscles/Bicep_Femoris_Muscle_Left";
				}
				if(target1 == "m. biceps femoral (cabeça longa)")
				{
					target2 = "male/muscles/Leg_Muscles/Bicep_Femoris_Muscle_Left1";
				}
				if(target1 == "m. biceps femoral (cabeça curta)")
				{
					target2 = "male/muscles/Leg_Muscles/Biceps_Femoris_Muscle_Left";
				}
				if(target1 == "m. extensor longo dos dedos")
				{
					target2 = "male/muscles/Leg_Muscles/Extensor_Digitorum_Longus_Muscle_Left";
				}
				if(target1 == "m. extensor curto do halux")
				{
					target2 = "male/muscles/Leg_Muscles/Extensor_Hallucis_Brevis_Muscle_04_Left";
				}
				if(target1 == "m. extensor longo do halux")
				{
					target2 = "male/muscles/Leg_Muscles/Extensor_Hallucis_Longus_Muscle_Left";
				}
				if(target1 == "m. flexor curto dos dedos")
				{
					target2 = "male/muscles/Leg_Muscles/Flexor_Digitorum_Brevis_Muscle_02_Left";
				}
				if(target1 == "m. flexor longo dos dedos")
				{
					target2 = "male/muscles/Leg_Muscles/Flexor_Digitorum_Longus_Muscle_Left";
				}
				if(target1 == "m. flexor longo do halux")
				{
					target2 = "male/muscles/Leg_Muscles/Flexor_Hallucis_Longus_Muscle_Left";
				}
				if(target1 == "m. gastrocnemio")
				{
					target2 = "male/muscles/Leg_Muscles/Gastrocnemius_Muscle_Left";
				}
				if(target1 == "m. gluteo maximo")
				{
					target2 = "male/muscles/Leg_Muscles/Gluteus_Maximus_Muscle_Left";
				}
				if(target1 == "m. gluteo medio")
				{
					target2 = "male/muscles/Leg_Muscles/Gluteus_Medius_Muscle_Left";
				}
				if(target1 == "m. gluteo minimo")
				{
					target2 = "male/muscles/Leg_Muscles/Gluteus_Minimus_Muscle_Left";
				}
				if(target1 == "m. gracil")
				{
					target2 = "male/muscles/Leg_Muscles/Gracilis_Muscle_Left";
				}
				if(target1 == "m. iliaco")
				{
					target2 = "male/muscles/Leg_Muscles/Iliacus_Muscle_Left";
				}
				if(target1 == "m. gemeo inferior")
				{
					target2 = "male/muscles/Leg_Muscles/Inferior_Gemellus_Muscle_Left";
				}
				// A ligament term appears in the muscle group: "ligamento da patela" resolves to
				// an object under Leg_Muscles. Ligaments of the cartilage group are listed much
				// further down, under male/cartilagens.
				if(target1 == "ligamento da patela")
				{
					target2 = "male/muscles/Leg_Muscles/Ligamentum_Patella_Left";
				}
				if(target1 == "m. obturador externo")
				{
					target2 = "male/muscles/Leg_Muscles/Obturator_Externus_Muscle_Left";
				}
				if(target1 == "m. obturador interno")
				{
					target2 = "male/muscles/Leg_Muscles/Obturator_Internus_Muscle_Left";
				}
				if(target1 == "m. pectineo")
				{
					target2 = "male/muscles/Leg_Muscles/Pectineus_Muscle_Left";
				}
				if(target1 == "m. fibular curto")
				{
					target2 = "male/muscles/Leg_Muscles/Peroneus_Brevis_Muscle_Left";
				}
				if(target1 == "m. fibular longo")
				{
					target2 = "male/muscles/Leg_Muscles/Peroneus_longus_Muscle_Left";
				}
				if(target1 == "m. piriforme")
				{
					target2 = "male/muscles/Leg_Muscles/Piriformis_Muscle_Left";
				}
				if(target1 == "m. psoas maior")
				{
					target2 = "male/muscles/Leg_Muscles/Psoas_Major_Muscle_Left";
				}
				// "quadrado femoral" selects Quadriceps_Femoris_Muscle_Left and "reto femoral"
				// selects Rectus_Femoris_Muscle_Left. These two keys, and the three "vasto" keys
				// below, have no "m." prefix, so a term typed with the prefix does not match them.
				if(target1 == "quadrado femoral")
				{
					target2 = "male/muscles/Leg_Muscles/Quadriceps_Femoris_Muscle_Left";
				}
				if(target1 == "reto femoral")
				{
					target2 = "male/muscles/Leg_Muscles/Rectus_Femoris_Muscle_Left";
				}
				if(target1 == "m. sartorio")
				{
					target2 = "male/muscles/Leg_Muscles/Sartorius_Muscle_Left";
				}
				if(target1 == "m. semimembranaceo")
				{
					target2 = "male/muscles/Leg_Muscles/Semimembranosus_Muscle_Left";
				}
				if(target1 == "m. soleo")
				{
					target2 = "male/muscles/Leg_Muscles/Soleus_Muscle_Left";
				}
				if(target1 == "m. gemeo superior")
				{
					target2 = "male/muscles/Leg_Muscles/Superior_Gemellus_Muscle_Left";
				}
				if(target1 == "m. tensor da fascia lata")
				{
					target2 = "male/muscles/Leg_Muscles/Tensor_Fasciae_Latae_Muscle_Left";
				}
				if(target1 == "m. tibial anterior")
				{
					target2 = "male/muscles/Leg_Muscles/Tibialis_Anterior_Muscle_Left";
				}
				if(target1 == "m. tibial posterior")
				{
					target2 = "male/muscles/Leg_Muscles/Tibialis_Posterior_Muscle_Left";
				}
				if(target1 == "vasto intermedio")
				{
					target2 = "male/muscles/Leg_Muscles/Vastus_Intermedius_Muscle_Left";
				}
				if(target1 == "vasto lateral")
				{
					target2 = "male/muscles/Leg_Muscles/Vastus_Lateralis_Muscle_Left";
				}
				if(target1 == "vasto medial")
				{
					target2 = "male/muscles/Leg_Muscles/Vastus_Medialis_Muscle_Left";
				}
				// This entry assigns a path that does not exist in the hierarchy shown by the
				// other entries, so the request ends with nothing selected.
				if(target1 == "Musculatura do Torso")
				{
					target2 = "XXX";
				}
				// Trunk muscles, under male/muscles/Torso_Muscles. Some spinal groups use
				// Portuguese object names with spaces, such as "mm rotadores" and "multifideos",
				// and are matched literally like the rest.
				if(target1 == "m. obliquo externo do abdome")
				{
					target2 = "male/muscles/Torso_Muscles/Abdominal_External_Oblique_Muscle";
				}
				if(target1 == "m. infraespinal")
				{
					target2 = "male/muscles/Torso_Muscles/Infraspinatus_Muscle_Left";
				}
				if(target1 == "mm. intertransversarios do lombo")
				{
					target2 = "male/muscles/Torso_Muscles/MM intertransversarios laterias do lombo";
				}
				if(target1 == "mm. rotadores")
				{
					target2 = "male/muscles/Torso_Muscles/mm rotadores";
				}
				if(target1 == "multifidos")
				{
					target2 = "male/muscles/Torso_Muscles/multifideos";
				}
				// This neck muscle listed among the trunk group resolves into Head_Muscles,
				// another case where the path, not the list position, fixes the folder.
				if(target1 == "m. interespinhal do pescoço")
				{
					target2 = "male/muscles/Head_Muscles/interespinhal do pescoco";
				}
				if(target1 == "m. intertransversario")
				{
					target2 = "male/muscles/Torso_Muscles/musculos intertransversario";
				}
				if(target1 == "m. obliquo interno do abdome")
				{
					target2 = "male/muscles/Torso_Muscles/Internal_Oblique_Left";
				}
				if(target1 == "m. latissimo do dorso")
				{
					target2 = "male/muscles/Torso_Muscles/Latissim_Muscle_Left";
				}
				if(target1 == "m. levantador da escapula")
				{
					target2 = "male/muscles/Torso_Muscles/Levator_Scapulae_Muscle_02_Left";
				}
				if(target1 == "m. peitoral maior")
				{
					target2 = "male/muscles/Torso_Muscles/Pectoral_Muscle_Left";
				}
				if(target1 == "m. peitoral menor")
				{
					target2 = "male/muscles/Torso_Muscles/Pectoralis_Minor_Muscle_Left";
				}
				if(target1 == "m. psoas menor")
				{
					target2 = "male/muscles/Torso_Muscles/Psoas_Minor_Muscle_Left";
				}
				if(target1 == "m. longuissimo")
				{
					target2 = "male/muscles/Torso_Muscles/Longissimus_Muscle_Left";
				}
				if(target1 == "m. omo-hioideo")
				{
					target2 = "male/muscles/Torso_Muscles/Omohyoideus_Muscle_Left";
				}
				if(target1 == "m. quadrado do lombo")
				{
					target2 = "male/muscles/Torso_Muscles/Quadratus_Lumborum_Muscle_01_Left";
				}
				// The colons belong to the object names; only "/" separates levels. Below muscles
				// this path has two levels: "Torso_Muscles:Torso_Muscles-right", then
				// "Torso_Muscles:Rectus_Abdominis_Muscle_r". Splitting at the colons would give a
				// path Find cannot follow.
				if(target1 == "m. reto do abdome")
				{
					target2 = "male/muscles/Torso_Muscles:Torso_Muscles-right/Torso_Muscles:Rectus_Abdominis_Muscle_r";
				}
				if(target1 == "m. romboide maior")
				{
					target2 = "male/muscles/Torso_Muscles/Rhomboid_Major_Muscle_Left";
				}
				if(target1 == "m. romboide menor")
				{
					target2 = "male/muscles/Torso_Muscles/Rhomboid_Minor_Muscle_Left";
				}
				if(target1 == "m. serratil anterior")
				{
					target2 = "male/muscles/Torso_Muscles/Serratus_Anterior_Muscle_06_Left";
				}
				if(target1 == "m. espinal")
				{
					target2 = "male/muscles/Torso_Muscles/Spinalis_Muscle_Left";
				}
				if(target1 == "m. esplenio da cabeça")
				{
					target2 = "male/muscles/Torso_Muscles/Splenius_Capitus_Muscle_Left";
				}
				if(target1 == "m. esplenio do pescoço")
				{
					target2 = "male/muscles/Torso_Muscles/Splenius_Cervicis_Muscle_Left";
				}
				if(target1 == "m. subescapular")
				{
					target2 = "male/muscles/Torso_Muscles/Subscapularis_Muscle_Left";
				}
				if(target1 == "m. supraespinal")
				{
					target2 = "male/muscles/Torso_Muscles/Supraspinatus_Muscle_Left";
				}
				if(target1 == "m. redondo maior")
				{
					target2 = "male/muscles/Torso_Muscles/Teres_Major_Muscle_Left";
				}
				if(target1 == "m. transverso do abdome")
				{
					target2 = "male/muscles/Torso_Muscles/Transversus_Abdominis_Muscle";
				}
				if(target1 == "trapezio (musculo)")
				{
					target2 = "male/muscles/Torso_Muscles/Trapezius_Muscle_Left";
				}
				if(target1 == "m. iliocostal")
				{
					target2 = "male/muscles/Torso_Muscles/Ilcostal_Muscle_Left";
				}
				if(target1 == "m. redondo menor")
				{
					target2 = "male/muscles/Torso_Muscles/Teres_Minor_Muscle_Left";
				}
				if(target1 == "m. intercostal interno")
				{
					target2 = "male/muscles/Torso_Muscles/musc-intercostal-interna";
				}
				if(target1 == "m. intercostal externo")
				{
					target2 = "male/muscles/Torso_Muscles/musc-intercostal-externa";
				}
				// The last muscle entries return to the Arm, Leg and Torso folders. Each path
				// names its own folder, so the order of these entries has no effect on the result.
				if(target1 == "m. anconeo")
				{
					target2 = "male/muscles/Arm_Muscles/Anconeo";
				}
				if(target1 == "m. supinador")
				{
					target2 = "male/muscles/Arm_Muscles/supinador";
				}
				if(target1 == "m. popliteo")
				{
					target2 = "male/muscles/Leg_Muscles/m. popliteus";
				}
				if(target1 == "m. subclavio")
				{
					target2 = "male/muscles/Torso_Muscles/musc.subclavio001";
				}
				// Skeleton: each bone path here is a direct child of male/skeleton. Most names
				// carry a side word and a Geo001 or Geo002 suffix, and these suffixes must match
				// exactly. For example "femur" selects
				// "male/skeleton/Male_Skeletal_Femur_Left_Geo001".
				if(target1 == "coccix")
				{
					target2 = "male/skeleton/coccyx";
				}
				if(target1 == "calcaneo")
				{
					target2 = "male/skeleton/Male_Skeletal_Calcaneus_Left_Foot_Geo001";
				}
				if(target1 == "cuboide")
				{
					target2 = "male/skeleton/Male_Skeletal_Cuboid_Left_Foot_Geo001";
				}
				// Foot phalanges. In the distal and proximal rows the digit in the key matches the
				// two-digit number in the object name, so "falange distal 3" selects
				// ..._Distal_Phalanges_03_Left_Foot_Geo001.
				if(target1 == "falange distal 1")
				{
					target2 = "male/skeleton/Male_Skeletal_Distal_Phalanges_01_Left_Foot_Geo001";
				}
				if(target1 == "falange distal 2")
				{
					target2 = "male/skeleton/Male_Skeletal_Distal_Phalanges_02_Left_Foot_Geo001";
				}
				if(target1 == "falange distal 3")
				{
					target2 = "male/skeleton/Male_Skeletal_Distal_Phalanges_03_Left_Foot_Geo001";
				}
				if(target1 == "falange distal 4")
				{
					target2 = "male/skeleton/Male_Skeletal_Distal_Phalanges_04_Left_Foot_Geo001";
				}
				if(target1 == "falange distal 5")
				{
					target2 = "male/skeleton/Male_Skeletal_Distal_Phalanges_05_Left_Foot_Geo001";
				}
				if(target1 == "femur")
				{
					target2 = "male/skeleton/Male_Skeletal_Femur_Left_Geo001";
				}
				if(target1 == "fibula")
				{
					target2 = "male/skeleton/Male_Skeletal_Fibula_Left_Geo001";
				}
				// "quadril" selects the hip mesh; the key "iliaco (osso do quadril)" further down
				// sets the same path, so both terms select the same object.
				if(target1 == "quadril")
				{
					target2 = "male/skeleton/Male_Skeletal_Hip_Left_Geo001";
				}
				if(target1 == "cuneiforme intermedio")
				{
					target2 = "male/skeleton/Male_Skeletal_Intermediate_Cuneiform_Left_Foot_Geo001";
				}
				if(target1 == "cuneiforme lateral")
				{
					target2 = "male/skeleton/Male_Skeletal_Lateral_Cuneiform_Left_Foot_Geo001";
				}
				if(target1 == "cuneiforme medial")
				{
					target2 = "male/skeleton/Male_Skeletal_Medial_Cuneiform_Left_Foot_Geo001";
				}
				if(target1 == "I metatarsal")
				{
					target2 = "male/skeleton/Male_Skeletal_Metarsal_01_Left_Foot_Geo001";
				}
				if(target1 == "II metatarsal")
				{
					target2 = "male/skeleton/Male_Skeletal_Metarsal_02_Left_Foot_Geo001";
				}
				if(target1 == "III metatarsal")
				{
					target2 = "male/skeleton/Male_Skeletal_Metarsal_03_Left_Foot_Geo001";
				}
				if(target1 == "IV metatarsal")
				{
					target2 = "male/skeleton/Male_Skeletal_Metarsal_04_Left_Foot_Geo001";
				}
				if(target1 == "V metatarsal")
				{
					target2 = "male/skeleton/Male_Skeletal_Metarsal_05_Left_Foot_Geo001";
				}
				// The middle row is not numbered one to one. "falange media 1" selects
				// Middle_Phalanges_02, 2 selects ..._03_..._Geo002, 3 selects ..._03_..._Geo003,
				// and 4 selects ..._05. Keys 2 and 3 differ only in the Geo suffix of their object
				// names.
				if(target1 == "falange media 1")
				{
					target2 = "male/skeleton/Male_Skeletal_Middle_Phalanges_02_Left_Foot_Geo001";
				}
				if(target1 == "falange media 2")
				{
					target2 = "male/skeleton/Male_Skeletal_Middle_Phalanges_03_Left_Foot_Geo002";
				}
				if(target1 == "falange media 3")
				{
					target2 = "male/skeleton/Male_Skeletal_Middle_Phalanges_03_Left_Foot_Geo003";
				}
				if(target1 == "falange media 4")
				{
					target2 = "male/skeleton/Male_Skeletal_Middle_Phalanges_05_Left_Foot_Geo001";
				}
				if(target1 == "navicular")
				{
					target2 = "male/skeleton/Male_Skeletal_Navicular_Left_Foot_Geo001";
				}
				if(target1 == "patela")
				{
					target2 = "male/skeleton/Male_Skeletal_Patella_Left_Geo001";
				}
				if(target1 == "falange proximal 1")
				{
					target2 = "male/skeleton/Male_Skeletal_Proximal_Phalanges_01_Left_Foot_Geo001";
				}
				if(target1 == "falange proximal 2")
				{
					target2 = "male/skeleton/Male_Skeletal_Proximal_Phalanges_02_Left_Foot_Geo001";
				}
				if(target1 == "falange proximal 3")
				{
					target2 = "male/skeleton/Male_Skeletal_Proximal_Phalanges_03_Left_Foot_Geo001";
				}
				if(target1 == "falange proximal 4")
				{
					target2 = "male/skeleton/Male_Skeletal_Proximal_Phalanges_04_Left_Foot_Geo001";
				}
				if(target1 == "falange proximal 5")
				{
					target2 = "male/skeleton/Male_Skeletal_Proximal_Phalanges_05_Left_Foot_Geo001";
				}
				if(target1 == "sacro")
				{
					target2 = "male/skeleton/Male_Skeletal_Sacrum_Geo001";
				}
				if(target1 == "talus")
				{
					target2 = "male/skeleton/Male_Skeletal_Talus_Left_Foot_Geo001";
				}
				if(target1 == "tibia")
				{
					target2 = "male/skeleton/Male_Skeletal_Tibia_Left_Geo001";
				}
				if(target1 == "clavicula")
				{
					target2 = "male/skeleton/Male_Skeletal_Clavical_Geo001";
				}
				// "cartilagens costais" selects a single object, "cartilagem da costela XI", and
				// not a group.
				if(target1 == "cartilagens costais")
				{
					target2 = "male/skeleton/cartilagem da costela XI";
				}
				if(target1 == "costela I")
				{
					target2 = "male/skeleton/Costela I";
				}
				if(target1 == "costela II")
				{
					target2 = "male/skeleton/Costela II";
				}
				if(target1 == "costela III")
				{
					target2 = "male/skeleton/Costela III";
				}
				if(target1 == "costela IV")
				{
					target2 = "male/skeleton/Costela IV";
				}
				if(target1 == "costela V")
				{
					target2 = "male/skeleton/Costela V";
				}
				if(target1 == "costela VI")
				{
					target2 = "male/skeleton/Costela VI";
				}
				if(target1 == "costela VII")
				{
					target2 = "male/skeleton/Costela VII";
				}
				if(target1 == "costela VIII")
				{
					target2 = "male/skeleton/Costela VIII";
				}
				if(target1 == "costela IX")
				{
					target2 = "male/skeleton/Costela IX";
				}
				if(target1 == "costela X")
				{
					target2 = "male/skeleton/Costela X";
				}
				if(target1 == "costela XI")
				{
					target2 = "male/skeleton/Costela XI (flutuante)";
				}
				if(target1 == "costela XII")
				{
					target2 = "male/skeleton/costela XII (flutuante)";
				}
				// The key "esterno" selects an object named "externo". Key and object name are
				// separate strings, and only the object name has to match the scene.
				if(target1 == "esterno")
				{
					target2 = "male/skeleton/externo";
				}
				if(target1 == "manubrio")
				{
					target2 = "male/skeleton/manubrio";
				}
				// Shares its object with "quadril", so both terms highlight the same hip mesh.
				// "isquio" and "pubis" below each have their own pelvis object.
				if(target1 == "iliaco (osso do quadril)")
				{
					target2 = "male/skeleton/Male_Skeletal_Hip_Left_Geo001";
				}
				if(target1 == "isquio (osso do quadril)")
				{
					target2 = "male/skeleton/pelve-isquio";
				}
				if(target1 == "pubis (osso do quadril)")
				{
					target2 = "male/skeleton/pelve-ilium";
				}
				if(target1 == "processo xifoide")
				{
					target2 = "male/skeleton/processo-xifoide";
				}
				// Vertebrae. atlas and axis have plain object names. Male_Skeletal_C03 has no Geo
				// suffix, while C04 to C07, the lumbar L01 to L05 and the thoracic T01 to T12 all
				// end in _Geo001. For example "vertebra toracica X" selects
				// Male_Skeletal_T10_Geo001.
				if(target1 == "atlas")
				{
					target2 = "male/skeleton/atlas";
				}
				if(target1 == "axis")
				{
					target2 = "male/skeleton/axis";
				}
				if(target1 == "vertebra cervical III")
				{
					target2 = "male/skeleton/Male_Skeletal_C03";
				}
				if(target1 == "vertebra cervical IV")
				{
					target2 = "male/skeleton/Male_Skeletal_C04_Geo001";
				}
				if(target1 == "vertebra cervical V")
				{
					target2 = "male/skeleton/Male_Skeletal_C05_Geo001";
				}
				if(target1 == "vertebra cervical VI")
				{
					target2 = "male/skeleton/Male_Skeletal_C06_Geo001";
				}
				if(target1 == "vertebra cervical VII")
				{
					target2 = "male/skeleton/Male_Skeletal_C07_Geo001";
				}
				if(target1 == "disco invertebral")
				{
					target2 = "male/skeleton/Male_Skeletal_Intervertabral_Discs_Geo";
				}
				if(target1 == "vertebra lombar I")
				{
					target2 = "male/skeleton/Male_Skeletal_L01_Geo001";
				}
				if(target1 == "vertebra lombar II")
				{
					target2 = "male/skeleton/Male_Skeletal_L02_Geo001";
				}
				if(target1 == "vertebra lombar III")
				{
					target2 = "male/skeleton/Male_Skeletal_L03_Geo001";
				}
				if(target1 == "vertebra lombar IV")
				{
					target2 = "male/skeleton/Male_Skeletal_L04_Geo001";
				}
				if(target1 == "vertebra lombar V")
				{
					target2 = "male/skeleton/Male_Skeletal_L05_Geo001";
				}
				if(target1 == "escapula")
				{
					target2 = "male/skeleton/Male_Skeletal_Scapula_Left_Geo001";
				}
				if(target1 == "vertebra toracica I")
				{
					target2 = "male/skeleton/Male_Skeletal_T01_Geo001";
				}
				if(target1 == "vertebra toracica II")
				{
					target2 = "male/skeleton/Male_Skeletal_T02_Geo001";
				}
				if(target1 == "vertebra toracica III")
				{
					target2 = "male/skeleton/Male_Skeletal_T03_Geo001";
				}
				if(target1 == "vertebra toracica IV")
				{
					target2 = "male/skeleton/Male_Skeletal_T04_Geo001";
				}
				if(target1 == "vertebra toracica V")
				{
					target2 = "male/skeleton/Male_Skeletal_T05_Geo001";
				}
				if(target1 == "vertebra toracica VI")
				{
					target2 = "male/skeleton/Male_Skeletal_T06_Geo001";
				}
				if(target1 == "vertebra toracica VII")
				{
					target2 = "male/skeleton/Male_Skeletal_T07_Geo001";
				}
				if(target1 == "vertebra toracica VIII")
				{
					target2 = "male/skeleton/Male_Skeletal_T08_Geo001";
				}
				if(target1 == "vertebra toracica IX")
				{
					target2 = "male/skeleton/Male_Skeletal_T09_Geo001";
				}
				if(target1 == "vertebra toracica X")
				{
					target2 = "male/skeleton/Male_Skeletal_T10_Geo001";
				}
				if(target1 == "vertebra toracica XI")
				{
					target2 = "male/skeleton/Male_Skeletal_T11_Geo001";
				}
				if(target1 == "vertebra toracica XII")
				{
					target2 = "male/skeleton/Male_Skeletal_T12_Geo001";
				}
				// Arm and hand bones. radius, humerus and ulna use Geo002 suffixes, unlike most
				// foot bones with Geo001. Hand keys carry "mao" to keep them apart from foot keys
				// with the same number: "falange distal 1" is a foot bone, "falange distal mao 1"
				// a hand bone.
				if(target1 == "radio")
				{
					target2 = "male/skeleton/Male_Skeletal_Radius_Left_Geo002";
				}
				if(target1 == "falange distal mao 1")
				{
					target2 = "male/skeleton/Male_Skeletal_Distal_Phalange_01_Left_Hand_Geo001";
				}
				if(target1 == "falange distal mao 2")
				{
					target2 = "male/skeleton/Male_Skeletal_Distal_Phalange_02_Left_Hand_Geo001";
				}
				if(target1 == "falange distal mao 3")
				{
					target2 = "male/skeleton/Male_Skeletal_Distal_Phalange_03_Left_Hand_Geo001";
				}
				if(target1 == "falange distal mao 4")
				{
					target2 = "male/skeleton/Male_Skeletal_Distal_Phalange_04_Left_Hand_Geo001";
				}
				if(target1 == "falange distal mao 5")
				{
					target2 = "male/skeleton/Male_Skeletal_Distal_Phalange_05_Left_Hand_Geo001";
				}
				if(target1 == "umero")
				{
					target2 = "male/skeleton/Male_Skeletal_Humerus_Left_Geo002";
				}
				if(target1 == "I meatacarpal")
				{
					target2 = "male/skeleton/Male_Skeletal_Metacarpal_01_Left_Hand_Geo001";
				}
				if(target1 == "II meatacarpal")
				{
					target2 = "male/skeleton/Male_Skeletal_Metacarpal_02_Left_Hand_Geo001";
				}
				if(target1 == "III meatacarpal")
				{
					target2 = "male/skeleton/Male_Skeletal_Metacarpal_03_Left_Hand_Geo001";
				}
				if(target1 == "IV meatacarpal")
				{
					target2 = "male/skeleton/Male_Skeletal_Metacarpal_04_Left_Hand_Geo001";
				}
				if(target1 == "V meatacarpal")
				{
					target2 = "male/skeleton/Male_Skeletal_Metacarpal_05_Left_Hand_Geo001";
				}
				// As in the foot, hand middle phalanges are offset: "falange media mao 1" selects
				// Middle_Phalange_02, up to "falange media mao 4" selecting Middle_Phalange_05.
				if(target1 == "falange media mao 1")
				{
					target2 = "male/skeleton/Male_Skeletal_Middle_Phalange_02_Left_Hand_Geo001";
				}
				if(target1 == "falange media mao 2")
				{
					target2 = "male/skeleton/Male_Skeletal_Middle_Phalange_03_Left_Hand_Geo001";
				}
				if(target1 == "falange media mao 3")
				{
					target2 = "male/skeleton/Male_Skeletal_Middle_Phalange_04_Left_Hand_Geo001";
				}
				if(target1 == "falange media mao 4")
				{
					target2 = "male/skeleton/Male_Skeletal_Middle_Phalange_05_Left_Hand_Geo001";
				}
				if(target1 == "falange proximal mao 1")
				{
					target2 = "male/skeleton/Male_Skeletal_Proximal_Phalange_01_Left_Hand_Geo001";
				}
				if(target1 == "falange proximal mao 2")
				{
					target2 = "male/skeleton/Male_Skeletal_Proximal_Phalange_02_Left_Hand_Geo001";
				}
				if(target1 == "falange proximal mao 3")
				{
					target2 = "male/skeleton/Male_Skeletal_Proximal_Phalange_03_Left_Hand_Geo001";
				}
				if(target1 == "falange proximal mao 4")
				{
					target2 = "male/skeleton/Male_Skeletal_Proximal_Phalange_04_Left_Hand_Geo001";
				}
				// Carpal bones. Several have English object names under Portuguese keys, for
				// example "capitato" selects "capitate" and "escafoide" selects "scaphoid".
				if(target1 == "piramidal")
				{
					target2 = "male/skeleton/piramidal";
				}
				if(target1 == "ulna")
				{
					target2 = "male/skeleton/Male_Skeletal_Ulna_Left_Geo002";
				}
				if(target1 == "semilunar")
				{
					target2 = "male/skeleton/semilunar";
				}
				if(target1 == "capitato")
				{
					target2 = "male/skeleton/capitate";
				}
				if(target1 == "hamato")
				{
					target2 = "male/skeleton/hamate";
				}
				if(target1 == "pisiforme")
				{
					target2 = "male/skeleton/pisiform";
				}
				if(target1 == "escafoide")
				{
					target2 = "male/skeleton/scaphoid";
				}
				if(target1 == "trapezoide")
				{
					target2 = "male/skeleton/trapzoid";
				}
				if(target1 == "trapezio (osso)")
				{
					target2 = "male/skeleton/trapzium";
				}
				// Skull bones and teeth for scene 2, under male/cranio; the object names start
				// with obj. The scene 4 table uses several of the same keys ("maxila",
				// "mandibula", "etmoide") with other paths. Only the block for the loaded scene
				// runs, so the keys never conflict.
				if(target1 == "maxila")
				{
					target2 = "male/cranio/objMaxilla_bone_R001";
				}
				if(target1 == "osso frontal")
				{
					target2 = "male/cranio/objFrontal_bone";
				}
				if(target1 == "concha nasal inferior")
				{
					target2 = "male/cranio/objInferior_concha_L";
				}
				if(target1 == "mandibula")
				{
					target2 = "male/cranio/objMandible";
				}
				if(target1 == "osso nasal")
				{
					target2 = "male/cranio/objNasal_R001";
				}
				if(target1 == "osso occipital")
				{
					target2 = "male/cranio/objOccipital_bone";
				}
				if(target1 == "osso palatino")
				{
					target2 = "male/cranio/objPalatine_bone_L";
				}
				if(target1 == "osso parietal")
				{
					target2 = "male/cranio/objParietal_bone_L";
				}
				if(target1 == "osso esfenoide")
				{
					target2 = "male/cranio/objSphenoid_bone";
				}
				if(target1 == "osso temporal")
				{
					target2 = "male/cranio/objTemporal_bone_R001";
				}
				if(target1 == "osso vomer")
				{
					target2 = "male/cranio/objVomer";
				}
				if(target1 == "osso zigomatico")
				{
					target2 = "male/cranio/objZygomatic_bone_R001";
				}
				if(target1 == "osso lacrimal")
				{
					target2 = "male/cranio/objLacrimal_bone_L";
				}
				if(target1 == "etmoide")
				{
					target2 = "male/cranio/objEthmoid_bone";
				}
				// Teeth. Upper teeth are objTooth_A_* and lower teeth objTooth_B_*, each with an
				// even Roman-numeral suffix from II to XVI. For example "incisivo central
				// superior" selects objTooth_A_II and "molar II inferior" selects objTooth_B_XIV.
				if(target1 == "incisivo central superior")
				{
					target2 = "male/cranio/objTooth_A_II";
				}
				if(target1 == "incisivo lateral superior")
				{
					target2 = "male/cranio/objTooth_A_IV";
				}
				if(target1 == "canino superior")
				{
					target2 = "male/cranio/objTooth_A_VI";
				}
				if(target1 == "pre-molar I superior")
				{
					target2 = "male/cranio/objTooth_A_VIII";
				}
				if(target1 == "pre-molar II superior")
				{
					target2 = "male/cranio/objTooth_A_X";
				}
				if(target1 == "molar I superior")
				{
					target2 = "male/cranio/objTooth_A_XII";
				}
				if(target1 == "molar II superior")
				{
					target2 = "male/cranio/objTooth_A_XIV";
				}
				if(target1 == "molar III superior")
				{
					target2 = "male/cranio/objTooth_A_XVI";
				}
				if(target1 == "incisivo central inferior")
				{
					target2 = "male/cranio/objTooth_B_II";
				}
				if(target1 == "incisivo lateral inferior")
				{
					target2 = "male/cranio/objTooth_B_IV";
				}
				if(target1 == "canino inferior")
				{
					target2 = "male/cranio/objTooth_B_VI";
				}
				if(target1 == "pre-molar I inferior")
				{
					target2 = "male/cranio/objTooth_B_VIII";
				}
				if(target1 == "pre-molar II inferior")
				{
					target2 = "male/cranio/objTooth_B_X";
				}
				if(target1 == "molar I inferior")
				{
					target2 = "male/cranio/objTooth_B_XII";
				}
				if(target1 == "molar II inferior")
				{
					target2 = "male/cranio/objTooth_B_XIV";
				}
				if(target1 == "molar III inferior")
				{
					target2 = "male/cranio/objTooth_B_XVI";
				}
				// Ligaments, joint capsules, membranes and cartilages, mostly as direct children
				// of male/cartilagens. The object names mix Portuguese words, abbreviations and
				// spacing, and are matched exactly.
				if(target1 == "membrana interossea do antebraço")
				{
					target2 = "male/cartilagens/membrana interossea braco";
				}
				if(target1 == "membrana interossea da perna")
				{
					target2 = "male/cartilagens/membrana interossea perna";
				}
				if(target1 == "capsula articular ombro")
				{
					target2 = "male/cartilagens/caosula articular ombro";
				}
				if(target1 == "lig. gleno umeral superior")
				{
					target2 = "male/cartilagens/lig. glenoumeral superior";
				}
				// Several pairs of keys share one object. "lig. trapezoide" and "lig.
				// coracoclavicular (lig.trapezoide)" do so here. Likewise "radial posterior" and
				// "lig. colateral radial (parte post.)", "ulnar anterior" and "lig. colateral
				// ulnar (parte ant.)", and "retinaculo extensor sup." and "retinaculo sup. dos m.
				// extensores".
				if(target1 == "lig. trapezoide")
				{
					target2 = "male/cartilagens/Lig. coracoclavicular trapezoide";
				}
				if(target1 == "lig. gleno umeral medio")
				{
					target2 = "male/cartilagens/lig. glenoumeral medio";
				}
				if(target1 == "lig. gleno umeral inferior")
				{
					target2 = "male/cartilagens/lig. glenoumeral inferior";
				}
				if(target1 == "capsula articular")
				{
					target2 = "male/cartilagens/capsula articular";
				}
				if(target1 == "capsula articular do cotovelo")
				{
					target2 = "male/cartilagens/capsula articular cotovelo";
				}
				if(target1 == "capsula articular temporomandibular-atm")
				{
					target2 = "male/cartilagens/capsula articular ATM";
				}
				if(target1 == "capsula articular do joelho")
				{
					target2 = "male/cartilagens/capsula articular joelho";
				}
				if(target1 == "lig. coracoacromial")
				{
					// The trailing space inside the quotes is part of the name Find looks for, so
					// it has to stay in step with the scene object's name.
					target2 = "male/cartilagens/Lig coraco-Acromio ";
				}
				if(target1 == "lig. iliofemoral")
				{
					target2 = "male/cartilagens/Lig iliofemoral";
				}
				if(target1 == "lig. colateral radial (parte ant.)")
				{
					target2 = "male/cartilagens/lig. colaterial radial anterior";
				}
				if(target1 == "lig. colateral radial (parte post.)")
				{
					target2 = "male/cartilagens/lig. colaterial radial posterior";
				}
				if(target1 == "bolsa subdeltoidea")
				{
					target2 = "male/cartilagens/lig. bolsa subdeltoide";
				}
				if(target1 == "lig. coracoumeral")
				{
					target2 = "male/cartilagens/lig.coraco umeral";
				}
				if(target1 == "lig. acromioclavicular")
				{
					target2 = "male/cartilagens/Lig superior acromio-clavicular";
				}
				if(target1 == "radial posterior")
				{
					target2 = "male/cartilagens/lig. colaterial radial posterior";
				}
				if(target1 == "ulnar anterior")
				{
					target2 = "male/cartilagens/lig. colaterial ulnar anterior";
				}
				if(target1 == "lig. colateral ulnar (parte post.)")
				{
					target2 = "male/cartilagens/lig. colaterial ulnar posterior";
				}
				if(target1 == "lig. colateral ulnar (parte ant.)")
				{
					target2 = "male/cartilagens/lig. colaterial ulnar anterior";
				}
				if(target1 == "lig. anular do radio")
				{
					target2 = "male/cartilagens/ligamento anular";
				}
				if(target1 == "lig. iliolombar")
				{
					target2 = "male/cartilagens/Ligamento iliolombar";
				}
				if(target1 == "ligamento sacroespinal")
				{
					target2 = "male/cartilagens/ligamento sacroespinhal";
				}
				if(target1 == "lig. sacroiliaco anterior")
				{
					target2 = "male/cartilagens/ligamento sacroiliaco-anterior";
				}
				if(target1 == "retinaculo dos m. flexores")
				{
					target2 = "male/cartilagens/retinaculo dos m. flexores";
				}
				if(target1 == "retinaculo dos m. extensores")
				{
					target2 = "male/cartilagens/retinaculo-extensores-pulso";
				}
				if(target1 == "lig. isquiofemoral")
				{
					target2 = "male/cartilagens/ligamento- isquio femoral";
				}
				if(target1 == "membrana obturatoria")
				{
					target2 = "male/cartilagens/membrana-obturatoria";
				}
				if(target1 == "lig. coracoclavicular (lig.conoide)")
				{
					target2 = "male/cartilagens/Lig. coracoclavicular conoide";
				}
				// Many ankle and knee entries use short object names that look nothing like their
				// keys, such as antalof, antcru001 and calcanf. They are matched literally, so the
				// only link between key and part is this entry.
				if(target1 == "lig. talofibular anterior")
				{
					target2 = "male/cartilagens/antalof";
				}
				if(target1 == "lig. coracoclavicular (lig.trapezoide)")
				{
					target2 = "male/cartilagens/Lig. coracoclavicular trapezoide";
				}
				if(target1 == "lig. cruzado anterior")
				{
					target2 = "male/cartilagens/antcru001";
				}
				if(target1 == "lig. tibiofibular anterior")
				{
					target2 = "male/cartilagens/antibfib";
				}
				if(target1 == "parte tibiotalar anterior do lig. deltoide")
				{
					target2 = "male/cartilagens/antibiot";
				}
				if(target1 == "lig. calcaneofibular")
				{
					target2 = "male/cartilagens/calcanf";
				}
				if(target1 == "colateral fibular")
				{
					target2 = "male/cartilagens/fibco001";
				}
				if(target1 == "lig. tibiocalcaneo")
				{
					target2 = "male/cartilagens/flexret";
				}
				if(target1 == "retinaculo inf. dos m. extensores")
				{
					target2 = "male/cartilagens/inexret";
				}
				if(target1 == "retinaculo inf. dos m. fibulares")
				{
					target2 = "male/cartilagens/inperet";
				}
				if(target1 == "retinaculo medial da patela")
				{
					target2 = "male/cartilagens/ligamento patelar medial";
				}
				if(target1 == "retinaculo lateral da patela")
				{
					target2 = "male/cartilagens/ligamento patelar lateral";
				}
				if(target1 == "lig. transverso")
				{
					target2 = "male/cartilagens/ligamento trasverso";
				}
				if(target1 == "menisco lateral")
				{
					target2 = "male/cartilagens/menisco lateral";
				}
				if(target1 == "menisco medial")
				{
					target2 = "male/cartilagens/mensico meal";
				}
				if(target1 == "lig. cruzado posterior")
				{
					target2 = "male/cartilagens/postcru001";
				}
				if(target1 == "tibiofibular posterior")
				{
					target2 = "male/cartilagens/postibfi";
				}
				if(target1 == "meniscofemoral posterior")
				{
					target2 = "male/cartilagens/postmen001";
				}
				if(target1 == "talofibular posterior")
				{
					target2 = "male/cartilagens/potalf";
				}
				if(target1 == "parte tibiotalar posterior do lig. deltoide")
				{
					target2 = "male/cartilagens/potibiot";
				}
				if(target1 == "retinaculo sup.dos m. fibulares")
				{
					target2 = "male/cartilagens/superet";
				}
				if(target1 == "retinaculo sup. dos m. extensores")
				{
					target2 = "male/cartilagens/supexret";
				}
				if(target1 == "colateral tibiocalcaneo tibial")
				{
					target2 = "male/cartilagens/tibcal";
				}
				if(target1 == "parte tibionavicular do lig. deltoide")
				{
					target2 = "male/cartilagens/tibiona";
				}
				if(target1 == "anel tedineo comum")
				{
					target2 = "male/cartilagens/anel tedineo comum";
				}
				if(target1 == "capsula articular (mao)")
				{
					target2 = "male/cartilagens/cartilagem-dedos-mao";
				}
				if(target1 == "capsula articular (pe)")
				{
					target2 = "male/cartilagens/cartilagem-pe";
				}
				if(target1 == "lig. inguinal")
				{
					target2 = "male/cartilagens/ligamento inguinal";
				}
				if(target1 == "lig. transverso do umero")
				{
					target2 = "male/cartilagens/ligamento transverso humeral";
				}
				if(target1 == "lig. longitudinal anterior")
				{
					target2 = "male/cartilagens/lig longitudinal anterior";
				}
				if(target1 == "lig. supra-espinhal")
				{
					target2 = "male/cartilagens/lig supra espinhal";
				}
				if(target1 == "lig. interespinal")
				{
					target2 = "male/cartilagens/lig intraespinhal";
				}
				if(target1 == "lig. longitudinal posterior")
				{
					target2 = "male/cartilagens/lig longitudinal posterior";
				}
				if(target1 == "lig. intertransversario")
				{
					target2 = "male/cartilagens/ligamneto intertransversario";
				}
				if(target1 == "lig. amarelo")
				{
					target2 = "male/cartilagens/lig. amarelo";
				}
				if(target1 == "lig. esfenoide mandibular")
				{
					// Unlike the rest of this group, this ligament sits one level deeper, inside
					// the object "ligcartilagens amentos-outros-left", and the path has to name
					// that parent.
					target2 = "male/cartilagens/ligcartilagens amentos-outros-left/lig-esfenoide-mandibular";
				}
				if(target1 == "lig. estilo mandibular")
				{
					target2 = "male/cartilagens/lig-estilo-mandibular";
				}
				if(target1 == "lig. mandibular lateral")
				{
					target2 = "male/cartilagens/lig-madibular-lateral";
				}
				if(target1 == "lig. nucal")
				{
					target2 = "male/cartilagens/lig-nucal-l";
				}
				if(target1 == "lig. pubofemoral")
				{
					target2 = "male/cartilagens/lig-pubofemoral-l";
				}
				if(target1 == "ligamento sacrotuberal")
				{
					target2 = "male/cartilagens/ligamento sacrotuberal";
				}
				if(target1 == "troclea do m. obliquo sup. do bulbo")
				{
					target2 = "male/cartilagens/troclea  M. Obliquo superior";
				}
				// The key contains ú and only matches a term with that character. The object name
				// uses plain letters.
				if(target1 == "sinfise púbica")
				{
					target2 = "male/cartilagens/sinfese-pubica";
				}
				if(target1 == "septo nasal")
				{
					target2 = "male/cartilagens/septo";
				}
				if(target1 == "proc. lat. da cartilagem do septo nasal")
				{
					target2 = "male/cartilagens/Cartilagem nasal lateral-r";
				}
				if(target1 == "cartilagem alar maior")
				{
					target2 = "male/cartilagens/cartilagem alar maior";
				}
				if(target1 == "cartilagem alar menor")
				{
					target2 = "male/cartilagens/cartilagem alares menores-r";
				}
				if(target1 == "lig. radiocarpal palmar")
				{
					target2 = "male/cartilagens/lig radiocarpal palmar";
				}
				if(target1 == "lig. ulnocarpal palmar")
				{
					target2 = "male/cartilagens/lig ulnocarpal palmar";
				}
				if(target1 == "lig. carpometacarpais dorsais")
				{
					target2 = "male/cartilagens/Lig. Carpometacarpais dorsal";
				}
				if(target1 == "lig. colateral")
				{
					target2 = "male/cartilagens/lig. colateral";
				}
				if(target1 == "ligg. intercarpais")
				{
					target2 = "male/cartilagens/lig. intercarpais";
				}
				if(target1 == "lig. metacarpais dorsais")
				{
					target2 = "male/cartilagens/lig. metacarpais dorsais";
				}
				if(target1 == "ligg. metacarpais palmares")
				{
					target2 = "male/cartilagens/lig. metacarpais palmares";
				}
				if(target1 == "ligg. metacarpais transversos profundos")
				{
					target2 = "male/cartilagens/lig. metacarpais transversais profundos";
				}
				if(target1 == "lig. radiocarpal dorsal")
				{
					target2 = "male/cartilagens/lig. radiocarpal dorsal";
				}
				if(target1 == "retinaculo extensor sup.")
				{
					target2 = "male/cartilagens/supexret";
				}
				if(target1 == "capsula da articulaçao radioulnar distal")
				{
					target2 = "male/cartilagens/radio-ulnar";
				}
				if(target1 == "membranas intercostais internas")
				{
					target2 = "male/cartilagens/membrana intercostal interna";
				}
				if(target1 == "membranas intercostais externas")
				{
					target2 = "male/cartilagens/membrana interostal externa";
				}
				// Respiratory structures, under male/respiratorio. "hioide" and "hioideo" select
				// the same object, and so do "pulmao" and "pulmao esquerdo - lobo inferior"; the
				// other lung lobes each have their own object.
				if(target1 == "hioide")
				{
					target2 = "male/respiratorio/hioide";
				}
				if(target1 == "hioideo")
				{
					target2 = "male/respiratorio/hioide";
				}
				if(target1 == "pulmao esquerdo - lobo superior")
				{
					target2 = "male/respiratorio/pulmao - lobo superior";
				}
				if(target1 == "pulmao esquerdo - lobo inferior")
				{
					target2 = "male/respiratorio/Respiratoy_Lung_Geo_Left";
				}
				if(target1 == "pulmao direito - lobo inferior")
				{
					target2 = "male/respiratorio/pulmao direito - lobo inferior";
				}
				if(target1 == "pulmao direito - lobo medio")
				{
					target2 = "male/respiratorio/pulmao direito - lobo medio";
				}
				if(target1 == "pulmao direito - lobo superior")
				{
					target2 = "male/respiratorio/pulmao direito - lobo superior";
				}
				if(target1 == "cartilagem cricoideia")
				{
					target2 = "male/respiratorio/cartilagem cricoidea";
				}
				if(target1 == "diafragma")
				{
					target2 = "male/respiratorio/Respiratoy_Diaphragm_Geo";
				}
				if(target1 == "epiglote")
				{
					target2 = "male/respiratorio/Respiratoy_Epiglotis_Geo";
				}
				if(target1 == "cartilagem epiglotica")
				{
					target2 = "male/respiratorio/Respiratoy_Epiglotis_Inner_Geo";
				}
				if(target1 == "pulmao")
				{
					target2 = "male/respiratorio/Respiratoy_Lung_Geo_Left";
				}
				if(target1 == "cartilagem da tireoidetire")
				{
					target2 = "male/respiratorio/Respiratoy_Thyroid_Cartliage_Geo";
				}
				if(target1 == "membrana da tireo-hioide")
				{
					target2 = "male/respiratorio/Respiratoy_Thyroid_Membrane_Geo";
				}
				if(target1 == "traqueia")
				{
					target2 = "male/respiratorio/Respiratoy_Trachea_Geo";
				}
				// Object names here may contain spaces and hyphens with spaces around them, as in
				// "pulmao direito - lobo superior". Every character between the slashes has to
				// match.
				if(target1 == "bronquio principal direito")
				{
					target2 = "male/respiratorio/bronquio principal direito";
				}
				if(target1 == "bronquio principal esquerdo")
				{
					target2 = "male/respiratorio/bronquio principal esquerdo";
				}
				if(target1 == "prega vocal")
				{
					target2 = "male/respiratorio/Respiratoy_True_Vocal_Fold_Geo_Left";
				}
				if(target1 == "lig. cricoideio mediano")
				{
					target2 = "male/respiratorio/Respiratory_Cricothyroid_Ligament_Geo";
				}
				if(target1 == "fossas nasais")
				{
					target2 = "male/respiratorio/fossas-nasais";
				}
				// Male urinary and reproductive organs, under male/urogenital. These terms select
				// parts of the male model, and macho stays 1 for them.
				if(target1 == "epididimo")
				{
					target2 = "male/urogenital/epididimo";
				}
				if(target1 == "ducto deferente")
				{
					target2 = "male/urogenital/Male_Reproductive_Ductus_Deferens_Geo_Left";
				}
				if(target1 == "prostata")
				{
					target2 = "male/urogenital/Male_Reproductive_Prostate_Geo";
				}
				if(target1 == "testiculo")
				{
					target2 = "male/urogenital/Male_Reproductive_Testis_Geo_Left";
				}
				if(target1 == "bexiga")
				{
					target2 = "male/urogenital/Male_Urinary_Bladder_Geo";
				}
				if(target1 == "rim")
				{
					target2 = "male/urogenital/Male_Urinary_Kidney_Geo_Left";
				}
				if(target1 == "ureter")
				{
					target2 = "male/urogenital/Male_Urinary_Ureter_Geo_Left";
				}
				if(target1 == "glande")
				{
					target2 = "male/urogenital/glande";
				}
				if(target1 == "corpo cavernoso")
				{
					target2 = "male/urogenital/Male_Reproductive_Corpora_Cavernosa_Geo";
				}
				if(target1 == "corpo esponjoso")
				{
					target2 = "male/urogenital/Male_Reproductive_Corpus_Spongiosum_Geo";
				}
				if(target1 == "uretra")
				{
					target2 = "male/urogenital/uretra";
				}
				// Endocrine and lymphatic organs. "baço" needs the ç to match. "cisterna de quilo"
				// and "ampola de pequet" both select the same lymph-node object.
				if(target1 == "timo")
				{
					target2 = "male/endocrino/Male_Endocrine_Thymus_Gland_Geo";
				}
				if(target1 == "tireoide")
				{
					target2 = "male/endocrino/Male_Endocrine_Thyroid_Gland_Geo";
				}
				if(target1 == "baço")
				{
					target2 = "male/linfatico/Lymphatic_Spleen_Geo";
				}
				if(target1 == "cisterna de quilo")
				{
					target2 = "male/linfatico/Lymphatic_Popliteal_Lymph_Node_Geo22";
				}
				if(target1 == "ampola de pequet")
				{
					target2 = "male/linfatico/Lymphatic_Popliteal_Lymph_Node_Geo22";
				}
				// Digestive organs, under male/digestivo. "laringe" resolves into this folder
				// rather than respiratorio, because the path, not the kind of organ, decides.
				if(target1 == "vesicula biliar")
				{
					target2 = "male/digestivo/Digestive_Gall_Bladder_Geo";
				}
				if(target1 == "figado")
				{
					target2 = "male/digestivo/Digestive_Liver_Geo";
				}
				if(target1 == "cavidade bucal")
				{
					target2 = "male/digestivo/Digestive_Mouth_Geo";
				}
				if(target1 == "estomago")
				{
					target2 = "male/digestivo/Digestive_Stomach_Geo";
				}
				if(target1 == "lingua")
				{
					target2 = "male/digestivo/Digestive_Tongue_Geo";
				}
				if(target1 == "pancreas")
				{
					target2 = "male/digestivo/Endocrine_Pancreas_Geo";
				}
				if(target1 == "laringe")
				{
					target2 = "male/digestivo/laringe";
				}
				if(target1 == "anus")
				{
					target2 = "male/digestivo/anus";
				}
				if(target1 == "apendice vermiforme")
				{
					target2 = "male/digestivo/apendice-vermiforme";
				}
				if(target1 == "ceco")
				{
					target2 = "male/digestivo/ceco";
				}
				if(target1 == "colo ascendente")
				{
					target2 = "male/digestivo/colo ascendente";
				}
				if(target1 == "colo descendente")
				{
					target2 = "male/digestivo/colo descendente";
				}
				if(target1 == "colo sigmoide")
				{
					target2 = "male/digestivo/colo sigmoide";
				}
				if(target1 == "colo transverso")
				{
					target2 = "male/digestivo/colo trasnverso";
				}
				if(target1 == "ducto coledoco")
				{
					target2 = "male/digestivo/Digestive_Bileduct_Geo";
				}
				if(target1 == "ducto hepatico comum")
				{
					target2 = "male/digestivo/ducto hepatico comum";
				}
				if(target1 == "reto")
				{
					target2 = "male/digestivo/reto";
				}
				if(target1 == "ducto parotideo")
				{
					target2 = "male/digestivo/conduto parotideo";
				}
				if(target1 == "duodeno")
				{
					target2 = "male/digestivo/duodeno";
				}
				if(target1 == "faringe")
				{
					target2 = "male/digestivo/faringe";
				}
				if(target1 == "glandula parotida")
				{
					target2 = "male/digestivo/glandula parotida";
				}
				if(target1 == "glandula parotida acessoria")
				{
					target2 = "male/digestivo/Glandula parotida acessoria";
				}
				if(target1 == "glandula sublingual")
				{
					target2 = "male/digestivo/Glandula sub-lingual";
				}
				if(target1 == "glandula submandibular")
				{
					target2 = "male/digestivo/glandula submandibular";
				}
				if(target1 == "jejuno (intestino delgado)")
				{
					target2 = "male/digestivo/jejuno";
				}
				if(target1 == "ileo (intestino delgado)")
				{
					target2 = "male/digestivo/ileo";
				}
				if(target1 == "ducto submandibular")
				{
					target2 = "male/digestivo/ducto-submandibular";
				}
				if(target1 == "ligamento falciforme")
				{
					target2 = "male/digestivo/Digestove_Falciform_Ligament_Geo";
				}
				// Arteries, mostly under male/circulatorio/arterial. A few terms in this run
				// resolve elsewhere: "a.pulmonares esquerda" points into venoso and "arteria
				// tronco pulmonar" into coracao. The two pulmonary vein terms further on point
				// into arterial.
				if(target1 == "arteria plantar medial")
				{
					target2 = "male/circulatorio/arterial/Arteria plantar medial";
				}
				if(target1 == "arco plantar profundo")
				{
					target2 = "male/circulatorio/arterial/arco-plantar-profundo";
				}
				if(target1 == "aa. metatarsais plantares")
				{
					target2 = "male/circulatorio/arterial/Aa. metatarsais plantares";
				}
				if(target1 == "arteria plantar lateral")
				{
					target2 = "male/circulatorio/arterial/a. plantar lateral";
				}
				if(target1 == "a. cervical transversa")
				{
					target2 = "male/circulatorio/arterial/arteria-cabeca-sem-nome1";
				}
				if(target1 == "a. circunflexa iliaca superficial")
				{
					target2 = "male/circulatorio/arterial/arteria circunflexa iliaca superficial";
				}
				if(target1 == "a.renal direita")
				{
					target2 = "male/circulatorio/arterial/arteria renal direita";
				}
				if(target1 == "aorta abdominal")
				{
					target2 = "male/circulatorio/arterial/Aorta Abdominal";
				}
				if(target1 == "aorta descendente")
				{
					target2 = "male/circulatorio/arterial/aorta descendente";
				}
				if(target1 == "arco aortico")
				{
					target2 = "male/circulatorio/arterial/arco aortico";
				}
				if(target1 == "a. iliaca comum")
				{
					target2 = "male/circulatorio/arterial/Arteria Iliaca comum left";
				}
				if(target1 == "a.inferior da tireoide")
				{
					target2 = "male/circulatorio/arterial/Arteria inferior da tireoide";
				}
				if(target1 == "a.pulmonares esquerda")
				{
					target2 = "male/circulatorio/venoso/arteria pulmoares esqueda";
				}
				if(target1 == "a.renal esquerda")
				{
					target2 = "male/circulatorio/arterial/arteria renal-esquerda";
				}
				if(target1 == "a.subclavia")
				{
					target2 = "male/circulatorio/arterial/Arteria Subclavia";
				}
				if(target1 == "a.supraescapular")
				{
					target2 = "male/circulatorio/arterial/arteria supraescapular";
				}
				if(target1 == "a.transversa cervical")
				{
					target2 = "male/circulatorio/arterial/arteria transversa cervical";
				}
				if(target1 == "a.intercostais")
				{
					target2 = "male/circulatorio/arterial/arterias intercostais";
				}
				if(target1 == "arco palmar profundo")
				{
					target2 = "male/circulatorio/arterial/arco palmar profundo";
				}
				if(target1 == "arco palmar superficial")
				{
					target2 = "male/circulatorio/arterial/arco palmar superficial";
				}
				if(target1 == "a.colateral radial")
				{
					target2 = "male/circulatorio/arterial/arteira colateral radial";
				}
				if(target1 == "a.axilar")
				{
					target2 = "male/circulatorio/arterial/Arteria Axilar";
				}
				if(target1 == "a.braquial")
				{
					target2 = "male/circulatorio/arterial/arteria braquial";
				}
				if(target1 == "a.circunflexa humeral")
				{
					target2 = "male/circulatorio/arterial/arteria circunflexa humeral";
				}
				if(target1 == "a.colateral ulnar")
				{
					target2 = "male/circulatorio/arterial/arteria colateral ulnar";
				}
				if(target1 == "a.interossea anterior")
				{
					target2 = "male/circulatorio/arterial/arteria interossea anterior";
				}
				if(target1 == "a.digital palmar propria do polegar")
				{
					target2 = "male/circulatorio/arterial/arteria mao";
				}
				if(target1 == "a.pulso")
				{
					target2 = "male/circulatorio/arterial/arteria pulso";
				}
				if(target1 == "a.radial")
				{
					target2 = "male/circulatorio/arterial/arteria radial";
				}
				if(target1 == "a.ulnar")
				{
					target2 = "male/circulatorio/arterial/arteria ulnar";
				}
				if(target1 == "arterias palmares")
				{
					target2 = "male/circulatorio/arterial/arterias palmares";
				}
				if(target1 == "a.palmares digitais")
				{
					target2 = "male/circulatorio/arterial/Arterias plamares digitais";
				}
				if(target1 == "a.facial")
				{
					target2 = "male/circulatorio/arterial/arteria facial";
				}
				if(target1 == "a.facial transversal")
				{
					target2 = "male/circulatorio/arterial/Arteria Facial transversal";
				}
				if(target1 == "a.occipital")
				{
					target2 = "male/circulatorio/arterial/arteria occipital";
				}
				if(target1 == "a.posterior auricular")
				{
					target2 = "male/circulatorio/arterial/arteria auricular posterior";
				}
				if(target1 == "a.superior temporal")
				{
					// The trailing space is part of this object name, and the next path has two
					// spaces before "ramo". Both strings must keep that spacing to match their
					// objects.
					target2 = "male/circulatorio/arterial/arteria supericifial temporal ";
				}
				if(target1 == "a.superior temporal (ramo anterior)")
				{
					target2 = "male/circulatorio/arterial/arteria supericifial temporal  ramo anterior";
				}
				if(target1 == "a.superior da tireoide")
				{
					target2 = "male/circulatorio/arterial/Arteria superior da tireoide";
				}
				if(target1 == "a.vertebral")
				{
					target2 = "male/circulatorio/arterial/arteria vertebral";
				}
				if(target1 == "arcute")
				{
					target2 = "male/circulatorio/arterial/Arcute";
				}
				if(target1 == "a.dorsal do pe")
				{
					target2 = "male/circulatorio/arterial/arteria dorsalis pedis";
				}
				// "a.femoral" and "a.femoral profunda" set the same path, so both select the one
				// femoral artery object.
				if(target1 == "a.femoral")
				{
					target2 = "male/circulatorio/arterial/arteria femoral";
				}
				if(target1 == "a.femoral profunda")
				{
					target2 = "male/circulatorio/arterial/arteria femoral";
				}
				if(target1 == "a.genicular lateral")
				{
					target2 = "male/circulatorio/arterial/Arteria genicular lateral";
				}
				if(target1 == "a.genicular medial")
				{
					target2 = "male/circulatorio/arterial/Arteria genicular medial";
				}
				if(target1 == "a.gluteo superior")
				{
					target2 = "male/circulatorio/arterial/arteria gluteo superior";
				}
				if(target1 == "a.lateral circunflexa")
				{
					target2 = "male/circulatorio/arterial/arteria lateral circunflexa";
				}
				if(target1 == "a.lateral circunflexa r.ascendente")
				{
					target2 = "male/circulatorio/arterial/arteria lateral circunflexa - ramo ascendente";
				}
				if(target1 == "a.poplitea")
				{
					target2 = "male/circulatorio/arterial/Arteria polipetal";
				}
				if(target1 == "a.tibial anterior")
				{
					target2 = "male/circulatorio/arterial/arteria tibial anterior";
				}
				if(target1 == "a.tibial posterior")
				{
					target2 = "male/circulatorio/arterial/arteria tibial posterior";
				}
				if(target1 == "a.dorsais digitais")
				{
					target2 = "male/circulatorio/arterial/arterias dorsal digitais";
				}
				// Pelvic arteries. The object names include a side word ("left") that the keys
				// lack, so the key alone does not show which side's mesh is selected.
				if(target1 == "a. iliaca interna")
				{
					target2 = "male/circulatorio/arterial/Iiliaca interna left";
				}
				if(target1 == "a. iliaca externa")
				{
					target2 = "male/circulatorio/arterial/iliaca externa left";
				}
				if(target1 == "arteria obturadora")
				{
					target2 = "male/circulatorio/arterial/obturadora";
				}
				if(target1 == "arteria pudenda interna")
				{
					target2 = "male/circulatorio/arterial/pudenta interna";
				}
				if(target1 == "ramo descendente")
				{
					target2 = "male/circulatorio/arterial/Ramo descendente";
				}
				if(target1 == "arteria vesical inferior")
				{
					target2 = "male/circulatorio/arterial/vesical inferior";
				}
				if(target1 == "arteria vesical superior")
				{
					target2 = "male/circulatorio/arterial/vesical superior";
				}
				if(target1 == "arteria toracica lateral")
				{
					target2 = "male/circulatorio/arterial/a. toracica lateral";
				}
				if(target1 == "arteria tronco pulmonar")
				{
					target2 = "male/circulatorio/coracao/tronco pulmonar";
				}
				if(target1 == "arteria toracica interna")
				{
					target2 = "male/circulatorio/arterial/toracica interna";
				}
				if(target1 == "carotida comum")
				{
					target2 = "male/circulatorio/arterial/carotida comum";
				}
				if(target1 == "carotida externa")
				{
					target2 = "male/circulatorio/arterial/carotida externa";
				}
				if(target1 == "carotida interna")
				{
					target2 = "male/circulatorio/arterial/carotida interna";
				}
				if(target1 == "arteria fibular")
				{
					target2 = "male/circulatorio/arterial/arteria fibular";
				}
				if(target1 == "arteria colica esquerda")
				{
					target2 = "male/circulatorio/arterial/colica esquerda";
				}
				if(target1 == "arteria colica inferior")
				{
					target2 = "male/circulatorio/arterial/colica inferior";
				}
				if(target1 == "arteria colica superior")
				{
					target2 = "male/circulatorio/arterial/colica superior";
				}
				if(target1 == "arteria mesenterica inferior")
				{
					target2 = "male/circulatorio/arterial/mesenterica inferior";
				}
				if(target1 == "arteria mesenterica superior")
				{
					target2 = "male/circulatorio/arterial/mesenterica superior";
				}
				if(target1 == "arteria pancreatica duodenal")
				{
					target2 = "male/circulatorio/arterial/pancreatica-duodenal";
				}
				if(target1 == "tronco celiaco")
				{
					target2 = "male/circulatorio/arterial/tronco celiaco";
				}
				if(target1 == "arteria esplenica")
				{
					target2 = "male/circulatorio/arterial/a esplenica";
				}
				if(target1 == "arterias intestinais")
				{
					target2 = "male/circulatorio/arterial/arterias intestinais";
				}
				if(target1 == "arteria profunda do penis")
				{
					target2 = "male/circulatorio/arterial/arteria profunda do penis";
				}
				if(target1 == "arteria testicular")
				{
					target2 = "male/circulatorio/arterial/arteria testicular L";
				}
				if(target1 == "arteria dorsal do penis")
				{
					target2 = "male/circulatorio/arterial/arteria dorsal do penis";
				}
				if(target1 == "a.retal")
				{
					target2 = "male/circulatorio/arterial/arteria retal";
				}
				if(target1 == "a. temporal superficial")
				{
					target2 = "male/circulatorio/arterial/a. temporal superficial";
				}
				if(target1 == "a. cervical superficial")
				{
					target2 = "male/circulatorio/arterial/a. cervical superficial";
				}
				if(target1 == "a. basilar")
				{
					target2 = "male/circulatorio/arterial/arteria-basilar";
				}
				if(target1 == "a. cerebral anterior")
				{
					target2 = "male/circulatorio/arterial/a-cerebral-anterior";
				}
				if(target1 == "a. cerebral media")
				{
					target2 = "male/circulatorio/arterial/a-cerebral-media";
				}
				if(target1 == "a. cerebral posterior")
				{
					target2 = "male/circulatorio/arterial/a-cerebral-posterior";
				}
				if(target1 == "arteria lingual")
				{
					target2 = "male/circulatorio/arterial/a-lingual-l";
				}
				if(target1 == "arteria retal inferior")
				{
					target2 = "male/circulatorio/arterial/a-retal-interior-l";
				}
				if(target1 == "arteria tireoide")
				{
					target2 = "male/circulatorio/arterial/a-tireoide";
				}
				if(target1 == "arteria medial sacral")
				{
					target2 = "male/circulatorio/arterial/ar-medial-sacral-l";
				}
				// Alias pairs for cerebral arteries: "arteria central" and "arteria rolandica"
				// share one object, as do "arteria pre-central" and "arteria pre-rolandica", and
				// "a. frontal ascendente" and "arteria candelabra".
				if(target1 == "arteria central")
				{
					target2 = "male/circulatorio/arterial/a-central-rolandica";
				}
				if(target1 == "arteria rolandica")
				{
					target2 = "male/circulatorio/arterial/a-central-rolandica";
				}
				if(target1 == "a. cerebelar superior")
				{
					target2 = "male/circulatorio/arterial/a-cerebelar-superior";
				}
				if(target1 == "arteria pre-central")
				{
					target2 = "male/circulatorio/arterial/a-pre-central-prerolandrica";
				}
				if(target1 == "arteria pre-rolandica")
				{
					target2 = "male/circulatorio/arterial/a-pre-central-prerolandrica";
				}
				if(target1 == "a. frontal ascendente")
				{
					target2 = "male/circulatorio/arterial/a-pre-frontal";
				}
				if(target1 == "arteria candelabra")
				{
					target2 = "male/circulatorio/arterial/a-pre-frontal";
				}
				if(target1 == "a. temporal posterior")
				{
					target2 = "male/circulatorio/arterial/a-tempora-posterior";
				}
				if(target1 == "a. temporal anterior")
				{
					target2 = "male/circulatorio/arterial/a-temporal-anterior";
				}
				if(target1 == "poligono de willis")
				{
					target2 = "male/circulatorio/arterial/poligono de willis";
				}
				// Veins, mostly under male/circulatorio/venoso. "veia toracica lateral" and "veia
				// lateral do torax" select the same object. "veia iliaca externa direita" and
				// "veia iliaca externa" also share "Veia Iliaca Externa".
				if(target1 == "veia supraorbital")
				{
					target2 = "male/circulatorio/venoso/v-supra-orbital";
				}
				if(target1 == "veia supratroclear")
				{
					target2 = "male/circulatorio/venoso/v-supra-troclear";
				}
				if(target1 == "veia gastrica esquerda")
				{
					target2 = "male/circulatorio/venoso/veia gastrica esquerda";
				}
				if(target1 == "veia toracica lateral")
				{
					target2 = "male/circulatorio/venoso/veia-lateral-do-torax";
				}
				if(target1 == "veia lateral do torax")
				{
					target2 = "male/circulatorio/venoso/veia-lateral-do-torax";
				}
				if(target1 == "veia dorsal profunda do penis")
				{
					target2 = "male/circulatorio/venoso/veia dorsal profunda do penis";
				}
				// The key "veia cava inferior" selects an object named "veia generica". The link
				// between term and mesh exists only in this entry.
				if(target1 == "veia cava inferior")
				{
					target2 = "male/circulatorio/venoso/veia generica";
				}
				if(target1 == "veia iliaca comum")
				{
					target2 = "male/circulatorio/venoso/Veia iliaca comum";
				}
				if(target1 == "veia iliaca externa direita")
				{
					target2 = "male/circulatorio/venoso/Veia Iliaca Externa";
				}
				if(target1 == "veia pulmonar direita")
				{
					target2 = "male/circulatorio/arterial/veia pulmonar diretia";
				}
				if(target1 == "veia pulmonar esquerda")
				{
					target2 = "male/circulatorio/arterial/veia pulmonares esquerdas";
				}
				if(target1 == "veia renal direita")
				{
					target2 = "male/circulatorio/venoso/Veia renal - direita";
				}
				if(target1 == "veia renal esquerda")
				{
					target2 = "male/circulatorio/venoso/Veia renal - esquerda";
				}
				if(target1 == "veias intercostais")
				{
					target2 = "male/circulatorio/venoso/veias intercostais";
				}
				if(target1 == "rede venosa dorsal da mao")
				{
					target2 = "male/circulatorio/venoso/rede venosa dorsal da mao";
				}
				if(target1 == "veia acronomial")
				{
					target2 = "male/circulatorio/venoso/veia Acronomial";
				}
				if(target1 == "veia basilica")
				{
					target2 = "male/circulatorio/venoso/veia basilica";
				}
				if(target1 == "veia braquial")
				{
					target2 = "male/circulatorio/venoso/veia braquialis";
				}
				if(target1 == "veia cefalica")
				{
					target2 = "male/circulatorio/venoso/veia cefalica";
				}
				if(target1 == "veia intermedia basilica")
				{
					target2 = "male/circulatorio/venoso/Veia internedia basilica";
				}
				if(target1 == "veia intermedia do antebraco")
				{
					// The underscores inside this and some later names are taken literally. The
					// path must match the scene object's name exactly as spelled here.
					target2 = "male/circulatorio/venoso/Veia internedia do antebra__o";
				}
				if(target1 == "veia intermedia do cotovelo")
				{
					target2 = "male/circulatorio/venoso/veia internedia do cotovelo";
				}
				if(target1 == "veia subescapular")
				{
					target2 = "male/circulatorio/venoso/veia subescapular";
				}
				if(target1 == "veia supra escapular")
				{
					target2 = "male/circulatorio/venoso/veia supra escapular";
				}
				if(target1 == "veias digitais palmares")
				{
					target2 = "male/circulatorio/venoso/veias digitais palmares";
				}
				if(target1 == "veia jugular externa")
				{
					target2 = "male/circulatorio/venoso/julgular externa";
				}
				if(target1 == "veia jugular interna")
				{
					target2 = "male/circulatorio/venoso/julgular interna";
				}
				if(target1 == "seio sagital inferior")
				{
					target2 = "male/circulatorio/venoso/seio sagital inferior";
				}
				if(target1 == "seio sagital superior")
				{
					target2 = "male/circulatorio/venoso/Seio sagital supeior";
				}
				if(target1 == "seio transverso")
				{
					target2 = "male/circulatorio/venoso/seio transverso";
				}
				if(target1 == "veia angular")
				{
					target2 = "male/circulatorio/venoso/veia angular";
				}
				if(target1 == "veia auricular posterior")
				{
					target2 = "male/circulatorio/venoso/veia auricular posterior";
				}
				if(target1 == "veia facial")
				{
					target2 = "male/circulatorio/venoso/veia facial";
				}
				if(target1 == "veia occipital")
				{
					target2 = "male/circulatorio/venoso/veia occipital";
				}
				if(target1 == "veia oftalmica superior")
				{
					target2 = "male/circulatorio/venoso/veia oftalmica superior";
				}
				if(target1 == "veia temporal superior")
				{
					target2 = "male/circulatorio/venoso/veia temporal superior";
				}
				if(target1 == "veia vertebral")
				{
					target2 = "male/circulatorio/venoso/veia vertebral";
				}
				if(target1 == "seio cavernoso")
				{
					target2 = "male/circulatorio/venoso/veias-cabe__a";
				}
				if(target1 == "veias digitais metatarsais")
				{
					target2 = "male/circulatorio/venoso/digitais metatarsais";
				}
				if(target1 == "veia femoral profunda")
				{
					target2 = "male/circulatorio/venoso/femoral profunda";
				}
				if(target1 == "veia safena magna")
				{
					target2 = "male/circulatorio/venoso/grande safena";
				}
				if(target1 == "veia safena parva")
				{
					target2 = "male/circulatorio/venoso/pequena safena";
				}
				if(target1 == "veia anterior tibial")
				{
					target2 = "male/circulatorio/venoso/veia anterior tibial";
				}
				if(target1 == "veia circunflexa femoral")
				{
					target2 = "male/circulatorio/venoso/Veia circunflexa femoral";
				}
				if(target1 == "veia circunflexa iliaca superficial")
				{
					target2 = "male/circulatorio/venoso/veia circunflexa il__aca superficial";
				}
				if(target1 == "veia femoral")
				{
					target2 = "male/circulatorio/venoso/veia femoral";
				}
				if(target1 == "veia glutea")
				{
					target2 = "male/circulatorio/venoso/veia glutea";
				}
				if(target1 == "veia iliaca externa")
				{
					target2 = "male/circulatorio/venoso/Veia Iliaca Externa";
				}
				if(target1 == "veia iliaca interna")
				{
					target2 = "male/circulatorio/venoso/veia iliaca interna";
				}
				if(target1 == "veia iliaca interna direita")
				{
					target2 = "male/circulatorio/venoso/veia iliaca interna right";
				}
				if(target1 == "veia obturadora")
				{
					target2 = "male/circulatorio/venoso/veia obturadora";
				}
				if(target1 == "veia poplitea")
				{
					target2 = "male/circulatorio/venoso/veia popliteal";
				}
				if(target1 == "veia posterior tibial")
				{
					target2 = "male/circulatorio/venoso/veia posterior tibial- estranha-apagar?";
				}
				if(target1 == "veia pudenda interna")
				{
					target2 = "male/circulatorio/venoso/veia pudenta interna";
				}
				if(target1 == "veia retal")
				{
					target2 = "male/circulatorio/venoso/veia retal";
				}
				if(target1 == "veias geniculares")
				{
					target2 = "male/circulatorio/venoso/veias geniculares";
				}
				if(target1 == "veias digitais plantares")
				{
					target2 = "male/circulatorio/venoso/Veias pdigitais plantares";
				}
				if(target1 == "braquiocefalica direita")
				{
					target2 = "male/circulatorio/venoso/braquiocefalica direita";
				}
				if(target1 == "braquiocefalica esquerda")
				{
					target2 = "male/circulatorio/venoso/braquiocefalica esquerda";
				}
				if(target1 == "veia subclavia")
				{
					target2 = "male/circulatorio/venoso/subclavia";
				}
				if(target1 == "veia axilar")
				{
					target2 = "male/circulatorio/venoso/veia axilar";
				}
				if(target1 == "veia cava superior")
				{
					target2 = "male/circulatorio/venoso/Veia cava superior";
				}
				if(target1 == "veia azigo")
				{
					target2 = "male/circulatorio/venoso/azigo";
				}
				if(target1 == "veia hemiazigo")
				{
					target2 = "male/circulatorio/venoso/hemi__zigo";
				}
				if(target1 == "veia hemiazigo acessoria")
				{
					target2 = "male/circulatorio/venoso/hemiazigo acessoria";
				}
				if(target1 == "veia esplenica")
				{
					target2 = "male/circulatorio/venoso/veia esplenica";
				}
				if(target1 == "veia gastromental esquerda")
				{
					target2 = "male/circulatorio/venoso/veia gastromental esquerda";
				}
				if(target1 == "veia hepatica")
				{
					target2 = "male/circulatorio/venoso/Veia hepatica";
				}
				if(target1 == "veia mesenterica inferior")
				{
					target2 = "male/circulatorio/venoso/veia mesenterica inferior";
				}
				if(target1 == "veia mesenterica superior")
				{
					target2 = "male/circulatorio/venoso/veia mesenterica superior";
				}
				if(target1 == "veia porta hepatica")
				{
					target2 = "male/circulatorio/venoso/Veia porta hepatica";
				}
				if(target1 == "veias intestinais")
				{
					target2 = "male/circulatorio/venoso/veias intestinais";
				}
				if(target1 == "veia testicular")
				{
					target2 = "male/circulatorio/venoso/veia testicular l";
				}
				if(target1 == "plexo venoso externo")
				{
					target2 = "male/circulatorio/venoso/external-rectal-plexus-l";
				}
				if(target1 == "plexo venoso retal")
				{
					target2 = "male/circulatorio/venoso/plexo-venoso-retal-l";
				}
				if(target1 == "veia retal media")
				{
					target2 = "male/circulatorio/venoso/veia-retal-media-l";
				}
				if(target1 == "plexo venoso prostatico")
				{
					target2 = "male/circulatorio/venoso/plexo venoso prostatico";
				}
				// Heart, under male/circulatorio/coracao. Valves have both descriptive object
				// names (Circulatory_Bicuspid_Valve_Geo) and numbered ones ("valvula3" for the
				// pulmonary trunk valve, "valvula4" for the aortic valve).
				if(target1 == "valva bicuspide")
				{
					target2 = "male/circulatorio/coracao/Circulatory_Bicuspid_Valve_Geo";
				}
				if(target1 == "arterias coronarias")
				{
					target2 = "male/circulatorio/coracao/Circulatory_Heart_Arteries_Geo";
				}
				if(target1 == "coraçao")
				{
					target2 = "male/circulatorio/coracao/Circulatory_Heart_Geo";
				}
				if(target1 == "atrio esquerdo")
				{
					target2 = "male/circulatorio/coracao/atrio-esquerdo";
				}
				if(target1 == "atrio direito")
				{
					target2 = "male/circulatorio/coracao/atrio direito";
				}
				if(target1 == "veias coronarias")
				{
					target2 = "male/circulatorio/coracao/Circulatory_Heart_Veins_Geo";
				}
				if(target1 == "valva tricuspide")
				{
					target2 = "male/circulatorio/coracao/Circulatory_Tricuspid_Valve_Geo";
				}
				if(target1 == "valva do tronco pulmonar")
				{
					target2 = "male/circulatorio/coracao/valvula3";
				}
				if(target1 == "valva da aorta")
				{
					target2 = "male/circulatorio/coracao/valvula4";
				}
				if(target1 == "ventriculo direito")
				{
					target2 = "male/circulatorio/coracao/ventriculo-direito";
				}
				if(target1 == "ventriculo esquerdo")
				{
					target2 = "male/circulatorio/coracao/ventriculo-esquerdo";
				}
				if(target1 == "valva da aorta")
				{
					target2 = "male/circulatorio/coracao/valvula4";
				}
				if(target1 == "pericardio")
				{
					target2 = "male/circulatorio/coracao/pericardio";
				}
				// Nervous system, mostly as direct children of male/nervoso. Object names use
				// several prefixes (S-, Sh-, Shape-, shape-, BRAIN_) that are part of each name
				// and have to be written exactly.
				if(target1 == "meninge")
				{
					target2 = "male/nervoso/meninge";
				}
				if(target1 == "nervo infraorbital")
				{
					target2 = "male/nervoso/nervo infraorbital";
				}
				if(target1 == "nervo maxilar")
				{
					target2 = "male/nervoso/nervo maxilar";
				}
				if(target1 == "nervo oftalmico")
				{
					target2 = "male/nervoso/nervo oftalmico";
				}
				if(target1 == "nervo palatino maior")
				{
					target2 = "male/nervoso/nervo palatino maior";
				}
				if(target1 == "nervo supraclavicular")
				{
					target2 = "male/nervoso/nervo supraclavicular";
				}
				if(target1 == "nervo trigemio")
				{
					target2 = "male/nervoso/nervo-trigemeo";
				}
				if(target1 == "nervo vago (esquerdo)")
				{
					target2 = "male/nervoso/nervo-vago-L";
				}
				if(target1 == "nervo vago (direito)")
				{
					target2 = "male/nervoso/nervo-vago-R";
				}
				if(target1 == "nervo zigomatico")
				{
					target2 = "male/nervoso/nrvo zygomatico";
				}
				if(target1 == "cauda equina")
				{
					target2 = "male/nervoso/cauda-equina 1";
				}
				if(target1 == "n. fasciculo lateral")
				{
					target2 = "male/nervoso/fasciculo lateral";
				}
				if(target1 == "n. fasciculo medial")
				{
					target2 = "male/nervoso/fasciculo medial";
				}
				if(target1 == "n. fasciculo posterior")
				{
					target2 = "male/nervoso/fasciculo posterior";
				}
				if(target1 == "nervo isquiatico")
				{
					target2 = "male/nervoso/n-ciatico-cj";
				}
				if(target1 == "nervo medial")
				{
					target2 = "male/nervoso/nervo medial";
				}
				if(target1 == "nervo occipital")
				{
					target2 = "male/nervoso/nervo occipital";
				}
				if(target1 == "nervo plantar lateral")
				{
					target2 = "male/nervoso/nervo plantar latereal";
				}
				if(target1 == "nervo plantar medial")
				{
					target2 = "male/nervoso/nervo plantar medial";
				}
				if(target1 == "nervo radial")
				{
					target2 = "male/nervoso/nervo radial";
				}
				if(target1 == "nervo ulnar")
				{
					target2 = "male/nervoso/nervo ulnar";
				}
				if(target1 == "nervo auriculotemporal")
				{
					target2 = "male/nervoso/nervo-auriculotemporal";
				}
				if(target1 == "nervo genitofemoral")
				{
					target2 = "male/nervoso/nervo-genitofemoral";
				}
				if(target1 == "nervo frenico")
				{
					target2 = "male/nervoso/nervo- frenico";
				}
				if(target1 == "cerebelo")
				{
					target2 = "male/nervoso/Nervous_Cerebellum_Left_Geo";
				}
				if(target1 == "plexo cervical")
				{
					target2 = "male/nervoso/plexo cervical";
				}
				if(target1 == "plexo lombar")
				{
					target2 = "male/nervoso/plexo lombar";
				}
				if(target1 == "plexo sacral")
				{
					target2 = "male/nervoso/plexo sacral";
				}
				if(target1 == "plexo braquial")
				{
					target2 = "male/nervoso/plexus braquial";
				}
				if(target1 == "ramos comunicantes")
				{
					target2 = "male/nervoso/ramos comunicantes";
				}
				if(target1 == "ramos do nervo ciatico")
				{
					target2 = "male/nervoso/ramos-n-ciatico-cj";
				}
				if(target1 == "nervo hipoglosso")
				{
					target2 = "male/nervoso/S-nervo-hipoglossal";
				}
				if(target1 == "nervo acessorio")
				{
					target2 = "male/nervoso/S-nervo-assessorio";
				}
				if(target1 == "nervo milo-hioideo")
				{
					target2 = "male/nervoso/S-nervo-milo-hioideo";
				}
				if(target1 == "nervo sublingual")
				{
					target2 = "male/nervoso/S-nervo-sublingual";
				}
				if(target1 == "n. cutaneo femoral lateral")
				{
					target2 = "male/nervoso/Sh-n-femroal-lateral-cutaneo";
				}
				if(target1 == "n. fibular comum")
				{
					target2 = "male/nervoso/Sh-n-fibular-comum";
				}
				if(target1 == "n. fibular superficial")
				{
					target2 = "male/nervoso/sh-n-fibular-superficilal";
				}
				if(target1 == "n. fibular profundo")
				{
					target2 = "male/nervoso/Sh-nervo-fibular-profundo";
				}
				if(target1 == "nervo mentual")
				{
					target2 = "male/nervoso/shape- nervo-mentual";
				}
				if(target1 == "nervo dorsal escapular")
				{
					target2 = "male/nervoso/Shape-dorsal-escapular";
				}
				if(target1 == "nervo facial")
				{
					target2 = "male/nervoso/shape-n-facial";
				}
				if(target1 == "nervo gluteo inferior")
				{
					target2 = "male/nervoso/Shape-n-gluteo inferior";
				}
				if(target1 == "nervo gluteo superior")
				{
					target2 = "male/nervoso/Shape-n-gluteo superior";
				}
				if(target1 == "nervo axilar")
				{
					target2 = "male/nervoso/Shape-nervo axilar";
				}
				if(target1 == "nervo musculo cutaneo")
				{
					target2 = "male/nervoso/Shape-nervo musculocutaneo";
				}
				if(target1 == "nervo femoral")
				{
					target2 = "male/nervoso/Shape-nervo-femoral";
				}
				if(target1 == "nervo ilio-hipogastrico")
				{
					target2 = "male/nervoso/shape-nervo-iliohipogastrico";
				}
				if(target1 == "nervo ilio-inguinal")
				{
					target2 = "male/nervoso/shape-nervo-ilioiguinal";
				}
				if(target1 == "nervo obturador")
				{
					target2 = "male/nervoso/Shape-nervo-obturador";
				}
				if(target1 == "nervo pudendo")
				{
					target2 = "male/nervoso/Shape-nervo-pudendo";
				}
				if(target1 == "nervo safeno")
				{
					target2 = "male/nervoso/Shape-nervo-safeno";
				}
				if(target1 == "nervo subcostal")
				{
					target2 = "male/nervoso/shape-nervo-subcostal";
				}
				if(target1 == "nervo tibial")
				{
					target2 = "male/nervoso/Shape-nervo-tibial";
				}
				if(target1 == "nervos intercostais")
				{
					target2 = "male/nervoso/spline-intercostais";
				}
				if(target1 == "tronco inferior")
				{
					target2 = "male/nervoso/tronco inferior 1";
				}
				if(target1 == "tronco medio")
				{
					target2 = "male/nervoso/tronco medio001";
				}
				if(target1 == "tronco superior")
				{
					target2 = "male/nervoso/tronco superior001";
				}
				if(target1 == "tronco simpatico")
				{
					target2 = "male/nervoso/tronco-simpatico";
				}
				if(target1 == "nervo optico")
				{
					target2 = "male/nervoso/nervo optico";
				}
				if(target1 == "quiasma optico")
				{
					target2 = "male/nervoso/quiasma optico";
				}
				// "medula espinal" points one level deeper, inside "sistema-nervoso-r", and
				// selects a brain stem object. "tronco encefalico" below selects a different one,
				// Nervous_Brain_Stem_Left_Geo.
				if(target1 == "medula espinal")
				{
					target2 = "male/nervoso/sistema-nervoso-r/Nervous_Brain_Stem_Geo";
				}
				if(target1 == "globo ocular")
				{
					target2 = "male/nervoso/Male_Body_Eye_Ball_Inner_Left_Geo";
				}
				if(target1 == "insula")
				{
					target2 = "male/nervoso/cerebro-insula-r";
				}
				if(target1 == "ventriculos do encefalo")
				{
					target2 = "male/nervoso/ventriculos";
				}
				// "pediculo hipofisario" and "infundibulo" share BRAIN_Infundibulum, and
				// "amigdala" and "corpo amigdaloide" further down share BRAIN_Amygdala.
				if(target1 == "pediculo hipofisario")
				{
					target2 = "male/nervoso/BRAIN_Infundibulum";
				}
				if(target1 == "infundibulo")
				{
					target2 = "male/nervoso/BRAIN_Infundibulum";
				}
				if(target1 == "floculo")
				{
					target2 = "male/nervoso/floculo";
				}
				if(target1 == "hipocampo")
				{
					target2 = "male/nervoso/Hippocamp_l";
				}
				if(target1 == "amigdala")
				{
					target2 = "male/nervoso/BRAIN_Amygdala";
				}
				if(target1 == "corpo amigdaloide")
				{
					target2 = "male/nervoso/BRAIN_Amygdala";
				}
				if(target1 == "pedunculo cerebelar inferior")
				{
					target2 = "male/nervoso/BRAIN_Inferior_cerebellar_pedun";
				}
				if(target1 == "corpo geniculado lateral")
				{
					target2 = "male/nervoso/Lateral_geniculate_nucleu-l";
				}
				if(target1 == "corpo geniculado medial")
				{
					target2 = "male/nervoso/Medial_geniculate_body-l";
				}
				if(target1 == "pedunculo cerebelar medio")
				{
					target2 = "male/nervoso/pedunculo-cerebelar-medio-l";
				}
				if(target1 == "ponte")
				{
					target2 = "male/nervoso/BRAIN_Pons";
				}
				if(target1 == "tronco encefalico")
				{
					target2 = "male/nervoso/Nervous_Brain_Stem_Left_Geo";
				}
				if(target1 == "veu medular inferior")
				{
					target2 = "male/nervoso/veu-medular-inferior";
				}
				if(target1 == "oliva")
				{
					target2 = "male/nervoso/BRAIN_Olives";
				}
				if(target1 == "corpo caloso")
				{
					target2 = "male/nervoso/Corpus_collosum";
				}
				if(target1 == "giro do cingulo")
				{
					target2 = "male/nervoso/cerebro-giro cingulo";
				}
				if(target1 == "lobo frontal do cerebro")
				{
					target2 = "male/nervoso/cerebro-lobo frontal";
				}
				if(target1 == "lobo parietal do cerebro")
				{
					target2 = "male/nervoso/cerebro-lobo parietal";
				}
				if(target1 == "lobo temporal do cerebro")
				{
					target2 = "male/nervoso/cerebro-lobo temporal";
				}
				if(target1 == "lobo occipital do cerebro")
				{
					target2 = "male/nervoso/cerebro-lobo occipital";
				}
				if(target1 == "hipofise")
				{
					target2 = "male/nervoso/BRAIN_Hypophysis";
				}
				if(target1 == "piramide da medula oblonga")
				{
					target2 = "male/nervoso/BRAIN_Piramid";
				}
				if(target1 == "bulbo (medula oblonga)")
				{
					target2 = "male/nervoso/BRAIN_Medulla";
				}
				if(target1 == "nucleo caudado")
				{
					target2 = "male/nervoso/BRAIN_Caudate_nucleus-l";
				}
				if(target1 == "talamo")
				{
					target2 = "male/nervoso/BRAIN_Thalamus";
				}
				if(target1 == "glandula pineal")
				{
					target2 = "male/nervoso/BRAIN_Pineal_body";
				}
				if(target1 == "trigono")
				{
					target2 = "male/nervoso/BRAIN_BRAIN_Ttrigone";
				}
				if(target1 == "pedunculo cerebral (mesencefalo)")
				{
					target2 = "male/nervoso/BRAIN_Cerebral_peduncle";
				}
				if(target1 == "tuberculo cuneiforme")
				{
					target2 = "male/nervoso/BRAIN_Cuneate_tubercle";
				}
				if(target1 == "coliculo facial")
				{
					target2 = "male/nervoso/BRAIN_Facial_colliculus";
				}
				if(target1 == "corpo mamilar")
				{
					target2 = "male/nervoso/BRAIN_Mammillary_body";
				}
				if(target1 == "tuberculo gracil")
				{
					target2 = "male/nervoso/BRAIN_Gracile_tubercle";
				}
				if(target1 == "hipotalamo")
				{
					target2 = "male/nervoso/BRAIN_Hypothalamus";
				}
				if(target1 == "coliculo inferior")
				{
					target2 = "male/nervoso/BRAIN_Inferior_colliculus";
				}
				if(target1 == "putamen")
				{
					target2 = "male/nervoso/BRAIN_Putamen";
				}
				if(target1 == "pedunculo cerebelar superior")
				{
					target2 = "male/nervoso/BRAIN_Superior_cerebellar_pedun";
				}
				if(target1 == "glandula pineal")
				{
					target2 = "male/nervoso/BRAIN_Pineal_body";
				}
				if(target1 == "area vestibular")
				{
					target2 = "male/nervoso/BRAIN_Vestibular_area";
				}
				if(target1 == "coliculo superior")
				{
					target2 = "male/nervoso/BRAIN_Superior_colliculus";
				}
				// Cranial nerves keep a Roman numeral in parentheses in the key, and for most also
				// in the object name. Parentheses are ordinary characters to both the string
				// comparison and Find.
				if(target1 == "nervo oculomotor (III)")
				{
					target2 = "male/nervoso/Nerve_oculomultor(III)";
				}
				if(target1 == "nervo abducente (VI)")
				{
					target2 = "male/nervoso/Nerve_Abducent(VI)";
				}
				if(target1 == "nervo troclear (IV)")
				{
					target2 = "male/nervoso/Nerve-trochlear (IV)-r";
				}
				if(target1 == "nervo vestibulococlear(VIII)")
				{
					target2 = "male/nervoso/Vestibuloconcochlear-Nerve(VIII)";
				}
				if(target1 == "nervo glossofaringeo(IX)")
				{
					target2 = "male/nervoso/n.glossofaringeo";
				}
				if(target1 == "nervo intermediario de wrisberg")
				{
					target2 = "male/nervoso/nervo-internediario-de-Wrisberg";
				}
				// Ear and lacrimal structures, under male/auditivo-lacrimal, one object per key.
				if(target1 == "bigorna")
				{
					target2 = "male/auditivo-lacrimal/bigorna";
				}
				if(target1 == "canais semicirculares")
				{
					target2 = "male/auditivo-lacrimal/canais semicirculares";
				}
				if(target1 == "coclea")
				{
					target2 = "male/auditivo-lacrimal/coclea";
				}
				if(target1 == "estribo")
				{
					target2 = "male/auditivo-lacrimal/estribo";
				}
				if(target1 == "martelo")
				{
					target2 = "male/auditivo-lacrimal/martelo";
				}
				if(target1 == "timpano")
				{
					target2 = "male/auditivo-lacrimal/timpano";
				}
				if(target1 == "tuba auditiva")
				{
					target2 = "male/auditivo-lacrimal/tuba auditiva";
				}
				if(target1 == "canaliculo lacrimal inferior")
				{
					target2 = "male/auditivo-lacrimal/canaliculo lacrimal inferior";
				}
				if(target1 == "canaliculo lacrimal superior")
				{
					target2 = "male/auditivo-lacrimal/canaliculo lacrimal superior";
				}
				if(target1 == "ducto lacrimonasal")
				{
					target2 = "male/auditivo-lacrimal/Ducto lacrimonasal";
				}
				if(target1 == "gl. lacrimal (parte orbital)")
				{
					target2 = "male/auditivo-lacrimal/Gl. lacrimal parte orbital";
				}
				if(target1 == "saco lacrimal")
				{
					target2 = "male/auditivo-lacrimal/saco lacrimal";
				}
				// Lymph node groups, under male/linfatico. The keys are matched as written,
				// including the "linfinodos axilares" key, whose object is named
				// "linfonodos-axilares".
				if(target1 == "linfonodos faciais")
				{
					target2 = "male/linfatico/lfn-faciais";
				}
				if(target1 == "linfonodos intestinais")
				{
					target2 = "male/linfatico/lfn-intestinais";
				}
				if(target1 == "linfonodos subescapulares")
				{
					target2 = "male/linfatico/lfn-subescapulares";
				}
				if(target1 == "linfinodos axilares")
				{
					target2 = "male/linfatico/linfonodos-axilares";
				}
				if(target1 == "linfonodos capitais")
				{
					target2 = "male/linfatico/linfonodos-capitais";
				}
				if(target1 == "linfonodos cervicais")
				{
					target2 = "male/linfatico/linfonodos-cervicais";
				}
				if(target1 == "linfonodos inguinais")
				{
					target2 = "male/linfatico/linfonodos-inguinais";
				}
				if(target1 == "linfonodos intercostais")
				{
					target2 = "male/linfatico/linfonodos-intercostais";
				}
				if(target1 == "linfonodos mastoideos")
				{
					target2 = "male/linfatico/linfonodos-mastoideos";
				}
				if(target1 == "linfonodos occipitais")
				{
					target2 = "male/linfatico/linfonodos-ocipitais";
				}
				if(target1 == "linfonodos parotideos")
				{
					target2 = "male/linfatico/linfonodos-parotideos";
				}
				if(target1 == "linfonodos popliteos")
				{
					target2 = "male/linfatico/linfonodos-popliteos";
				}
				if(target1 == "linfonodos submandibulares")
				{
					target2 = "male/linfatico/linfonodos-submandibulares";
				}
				// Female model. Each entry from here to the end of the table selects a part under
				// female/ and sets botaoMaleFemale.macho to 0, overriding the 1 set at the start
				// of the request. Organs found in both models use "(feminino)" keys, such as
				// "bexiga (feminino)", so they do not collide with the male keys.
				if(target1 == "tecido mamario")
				{
					target2 = "female/uro-genital/Female_Breast_Fat_Tissue_Left";
					botaoMaleFemale.macho = 0;
				}
				if(target1 == "clitoris")
				{
					target2 = "female/uro-genital/clitoris";
					botaoMaleFemale.macho = 0;
				}
				if(target1 == "glandula mamaria")
				{
					target2 = "female/uro-genital/Female_Breast_Lobules_Left";
					botaoMaleFemale.macho = 0;
				}
				if(target1 == "glandula endocrina adrenal")
				{
					target2 = "female/endocrino/Female_Endocrine_Adrenal_Gland_Geo_Left";
					botaoMaleFemale.macho = 0;
				}
				// The path decides the folder here as well: "timo endocrino" resolves under
				// female/uro-genital, not female/endocrino.
				if(target1 == "timo endocrino")
				{
					target2 = "female/uro-genital/Female_Endocrine_Thymus_Gland_Geo";
					botaoMaleFemale.macho = 0;
				}
				if(target1 == "glandula endocrina")
				{
					target2 = "female/endocrino/Female_Endocrine_Thyroid_Gland_Geo";
					botaoMaleFemale.macho = 0;
				}
				if(target1 == "bexiga (feminino)")
				{
					target2 = "female/uro-genital/Female_Urinary_Bladder_Geo_update";
					botaoMaleFemale.macho = 0;
				}
				if(target1 == "rim (feminino)")
				{
					target2 = "female/uro-genital/Female_Urinary_Kidney_Geo_Left";
					botaoMaleFemale.macho = 0;
				}
				if(target1 == "ureter (feminino)")
				{
					target2 = "female/uro-genital/Female_Urinary_Ureter_Geo_Left";
					botaoMaleFemale.macho = 0;
				}
				if(target1 == "fimbrias")
				{
					target2 = "female/uro-genital/fimbrias";
					botaoMaleFemale.macho = 0;
				}
				if(target1 == "labio menor")
				{
					target2 = "female/uro-genital/labio menor";
					botaoMaleFemale.macho = 0;
				}
				if(target1 == "utero-ovarico")
				{
					target2 = "female/uro-genital/lig. proprio do ovario 1";
					botaoMaleFemale.macho = 0;
				}
				if(target1 == "ostio externa da uretra")
				{
					target2 = "female/uro-genital/ostio externo da uretra";
					botaoMaleFemale.macho = 0;
				}
				if(target1 == "ovario")
				{
					target2 = "female/uro-genital/ovario-1";
					botaoMaleFemale.macho = 0;
				}
				if(target1 == "tuba uterina")
				{
					target2 = "female/uro-genital/tuba uterina 1";
					botaoMaleFemale.macho = 0;
				}
				if(target1 == "utero")
				{
					target2 = "female/uro-genital/utero";
					botaoMaleFemale.macho = 0;
				}
				if(target1 == "vagina")
				{
					target2 = "female/uro-genital/vagina";
					botaoMaleFemale.macho = 0;
				}
			}
			// Scene index 4: a separate skull model rooted at cranio-high-v2. Some keys repeat
			// scene 2 keys but resolve to this model's objects, since only one table runs per
			// scene. Others are shorter here, such as "temporal", "nasal" and "frontal".
			if(Application.loadedLevel == 4)
			{
				if(target1 == "esfenoide")
				{
					target2 = "cranio-high-v2/grupo-cranio/esfenoide";
				}
				if(target1 == "temporal")
				{
					target2 = "cranio-high-v2/grupo-cranio/osso-temporal";
				}
				if(target1 == "zigomatico")
				{
					target2 = "cranio-high-v2/grupo-cranio/zigomatico";
				}
				if(target1 == "concha nasal inferior")
				{
					target2 = "cranio-high-v2/grupo-cranio/cocha nasal";
				}
				if(target1 == "crista occipital interna")
				{
					target2 = "cranio-high-v2/grupo-cranio/crista-occipital-interna";
				}
				if(target1 == "etmoide")
				{
					target2 = "cranio-high-v2/grupo-cranio/etmoide";
				}
				if(target1 == "incisura supra orbital")
				{
					target2 = "cranio-high-v2/grupo-cranio/incisura-supra-orbital";
				}
				if(target1 == "lacrimal")
				{
					target2 = "cranio-high-v2/grupo-cranio/lacrimal";
				}
				// Lower teeth sit under grupo-cranio/mandibula and upper teeth under maxilla. The
				// keys "mandibula" and "maxila" therefore select the parent object, and the
				// renderer and collider steps below change only that object, not the teeth under
				// it.
				if(target1 == "incisivo central inferior")
				{
					target2 = "cranio-high-v2/grupo-cranio/mandibula/1 incisivo inf";
				}
				if(target1 == "primeiro molar inferior")
				{
					target2 = "cranio-high-v2/grupo-cranio/mandibula/1 inf molar";
				}
				if(target1 == "primeiro pre-molar inferior")
				{
					target2 = "cranio-high-v2/grupo-cranio/mandibula/1 inf premolar";
				}
				if(target1 == "incisivo lateral inferior")
				{
					target2 = "cranio-high-v2/grupo-cranio/mandibula/2 incisivo inf";
				}
				if(target1 == "segundo pre-molar inferior")
				{
					// The two spaces in "2 inf  premolar" are part of the object name and must be
					// kept.
					target2 = "cranio-high-v2/grupo-cranio/mandibula/2 inf  premolar";
				}
				if(target1 == "segundo molar inferior")
				{
					target2 = "cranio-high-v2/grupo-cranio/mandibula/2 inf molar";
				}
				if(target1 == "terceiro molar inferior")
				{
					target2 = "cranio-high-v2/grupo-cranio/mandibula/3 inf molar";
				}
				if(target1 == "canino inferior")
				{
					target2 = "cranio-high-v2/grupo-cranio/mandibula/canino inf";
				}
				if(target1 == "nasal")
				{
					target2 = "cranio-high-v2/grupo-cranio/osso-nasal";
				}
				if(target1 == "palatino")
				{
					target2 = "cranio-high-v2/grupo-cranio/palatino";
				}
				if(target1 == "face orbital")
				{
					target2 = "cranio-high-v2/grupo-cranio/parte-orbital-face-orbital";
				}
				if(target1 == "vomer")
				{
					target2 = "cranio-high-v2/grupo-cranio/vomer";
				}
				// This key is matched exactly as written, so a term spelled differently never
				// reaches this entry.
				if(target1 == "primerio incisivo superior")
				{
					target2 = "cranio-high-v2/maxilla/1 sup incisivo";
				}
				if(target1 == "segundo incisivo superior")
				{
					target2 = "cranio-high-v2/maxilla/2 sup incisivo";
				}
				if(target1 == "primeiro molar superior")
				{
					target2 = "cranio-high-v2/maxilla/1 sup molar";
				}
				if(target1 == "primeiro pre-molar superior")
				{
					target2 = "cranio-high-v2/maxilla/1 sup premolar";
				}
				if(target1 == "segundo molar superior")
				{
					target2 = "cranio-high-v2/maxilla/2 sup molar";
				}
				if(target1 == "segundo pre-molar superior")
				{
					target2 = "cranio-high-v2/maxilla/2 sup premolar";
				}
				if(target1 == "terceiro molar superior")
				{
					target2 = "cranio-high-v2/maxilla/3 sup molar";
				}
				if(target1 == "canino superior")
				{
					target2 = "cranio-high-v2/maxilla/canino sup";
				}
				// "occipital" and "parietal" resolve to direct children of cranio-high-v2, not of
				// grupo-cranio, so their paths are one level shorter than the other bones'.
				if(target1 == "occipital")
				{
					target2 = "cranio-high-v2/D-osso-occipital";
				}
				if(target1 == "mandibula")
				{
					target2 = "cranio-high-v2/grupo-cranio/mandibula";
				}
				if(target1 == "parietal")
				{
					target2 = "cranio-high-v2/osso parietal";
				}
				if(target1 == "frontal")
				{
					target2 = "cranio-high-v2/grupo-cranio/osso-frontal";
				}
				if(target1 == "maxila")
				{
					target2 = "cranio-high-v2/maxilla";
				}
			}
			// GameObject.Find treats "/" as a hierarchy separator and only finds active objects.
			target = target2 != null ? GameObject.Find(target2) : null;
			// Logs the found object, or null, to the Unity console on every request.
			print(target);
			// A term with no entry, or a part that is missing or inactive (a male part while the
			// female model is shown), ends the request with nothing selected; the model still
			// follows macho, so the part can be picked again once it is shown.
			if(target == null)
			{
				botaoMaleFemale.search = 1;
				// oldtarget is cleared because the previous part's tag was already restored at the
				// top of this request. No object carries "select" now, so the next request has to
				// skip the restore step.
				oldtarget = null;
				search = 0;
				// Returning here also skips the zoom step for this frame only. zoom keeps its
				// value, so a zoom still running from an earlier hit continues on the next frame.
				return;
			}
			// Switches on both the renderer and the collider, so the part is drawn and can be hit
			// by raycasts even if either had been turned off.
			target.renderer.enabled = true;
			target.collider.enabled = true;
			// Saves the tag before overwriting it. The next request reads realtag to put the tag
			// back, and the muscle check below needs the original tag, not "select".
			realtag = target.tag;
			target.tag = "select";
			// Passes the selection to CubePan through its static fields movimento and alvo.
			CubePan.movimento = 1;
			CubePan.alvo = target;
			// The sixteen muscle tags, "musc-" plus arm, torso, head or leg plus a digit from 1 to
			// 4, set botaoMusculatura.search to 1; any other tag, including bone and organ tags,
			// sets it to 2. For example a part tagged "musc-leg3" gives 1, a part tagged "select"
			// would give 2, which is why realtag is read here and not the new tag.
			if(Equals(realtag, "musc-arm1") || Equals(realtag, "musc-arm2") || Equals(realtag, "musc-arm3") || Equals(realtag, "musc-arm4") || Equals(realtag, "musc-torso1") || Equals(realtag, "musc-torso2") || Equals(realtag, "musc-torso3") || Equals(realtag, "musc-torso4") || Equals(realtag, "musc-head1") || Equals(realtag, "musc-head2") || Equals(realtag, "musc-head3") || Equals(realtag, "musc-head4") || Equals(realtag, "musc-leg1") || Equals(realtag, "musc-leg2") || Equals(realtag, "musc-leg3") || Equals(realtag, "musc-leg4"))
			{
				botaoMusculatura.search = 1;
			}
			else
			{
				botaoMusculatura.search = 2;
			}
			// Scene index 3 only: attaches a component named gizmoleg to the selected part, using
			// the overload of AddComponent that takes a type name as a string. Neither lookup
			// table runs on this scene, so target2 arrives with whatever value it already held.
			if(Application.loadedLevel == 3)
			{
				target.AddComponent("gizmoleg");
			}
			// Sets the static search flag of each button class to 1. botaoMaleFemale is raised on
			// the miss path as well. botaoMusculatura got its own value above and is not
			// overwritten here.
			botaoPele.search = 1;
			botaoOssos.search = 1;
			botaoCartilagens.search = 1;
			botaoReprodutor.search = 1;
			botaoRespiratorio.search = 1;
			botaoNervoso.search = 1;
			botaoCirculacao.search = 1;
			botaoDigestivo.search = 1;
			botaoLinfatico.search = 1;
			botaoCranio.search = 1;
			botaoMaleFemale.search = 1;
			botaoExcluir.excluir = 1;
			// botaoMusculatura also receives the original tag, read before the overwrite to
			// "select".
			botaoMusculatura.realtag = realtag;
			// Clears the stored search term on mysearchV2 after a hit. The miss path returns
			// before this line and leaves the term as it was.
			mysearchV2.anatomySearchTerm = "";
			// Starts the zoom step below, which runs later in this same frame.
			zoom = 1;
			// Remembers this part, so the next request restores its tag before selecting anything
			// else.
			oldtarget = target;
			// Ends the request. Until search is set to 1 again, only the zoom step runs in Update.
			search = 0;
		}
		// Zooms at 15 units per second until the distance drops below 1.5. For example, at 60 fps
		// one step is about 15 × 0.0167 ≈ 0.25, so closing from 10 to 1.5 takes about 8.5 / 15 ≈
		// 0.57 s. The last step can undershoot 1.5 by up to one step. If the camera is already at
		// 1.5 or closer, nothing moves and the zoom ends.
		if(zoom == 1 && MouseOrbitPanV2.distance > 1.5f)
		{
			// distance is a static field of MouseOrbitPanV2, so this writes the shared orbit
			// distance directly. Any other code that moves it in the same frame works from the
			// same value.
			MouseOrbitPanV2.distance -= 15 * Time.deltaTime;
			if(MouseOrbitPanV2.distance < 1.5f)
			{
				zoom = 0;
			}
		}
		else
		{
			zoom = 0;
		}
	}
	/// <summary>
	/// Copies the Inspector-assigned targetTemp into the shared static target, replacing whatever
	/// selection it held. The next request overwrites it again, on a hit with the found part and on
	/// a miss with null.
	/// </summary>
	public void Main()
	{
		target = targetTemp;
	}
}
