/*
 * Builds the German compound-word decision tree and answers compound legality questions from it.
 * The constructor fills the inherited beslutningstreRot once through byggBeslutningstre. The tree
 * is made of nested SortedLists keyed in this order: attempt kind, then ORDPOSISJON, then a
 * first-part class key, then a second-part tag, ending in a SAMMENSETNINGSTYPE. The private list
 * builders scan every TyskOrdklasseansvarlig.POSOgBoeyningstagg value, decode its POS and SPES
 * fields, and pick the tags used as keys. lovligSammensetning converts both incoming class numbers
 * to tags before handing off to the inherited lookup.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace ElsaNia.Stavekontroll.Sammensetninger
{
	public class TyskSammensetningsmananger :
		Sammensetningsmanager
	{
		public TyskSammensetningsmananger() :
			base()
		{
			// Each instance builds its own full tree here, and doing so scans the whole tag enum
			// many times.
			byggBeslutningstre();
		}

		public override SAMMENSETNINGSTYPE lovligSammensetning(SAMMENSETNINGSFORSOEK typeForsoek, ORDPOSISJON posisjon, int foersteOrdklasse, char sisteTegnIFoersteOrd, int andreOrdklasse, int lengdePaaSisteOrddel, int lengdePaaOrddelerFoerSiste, int antallSammensetningsdelerFoerSisteOrd)
		{
			// Both class numbers go through konverterTallTilPOStagg, so the lookup uses the same
			// tag values the tree was keyed with; every other argument is passed through
			// unchanged.
			return lovligSammensetningExec(typeForsoek, posisjon, (int)TyskOrdklasseansvarlig.konverterTallTilPOStagg(foersteOrdklasse), sisteTegnIFoersteOrd, (int)TyskOrdklasseansvarlig.konverterTallTilPOStagg(andreOrdklasse), lengdePaaSisteOrddel, lengdePaaOrddelerFoerSiste, antallSammensetningsdelerFoerSisteOrd);
		}

		public override string filtrerSammensetningsfeil(string etSammensattOrd, bool visSkilletegn)
		{
			// Returns the word as given, so visSkilletegn has no effect for German.
			return etSammensattOrd;
		}

		/// <summary>
		/// Returns the noun tags that are allowed as a final compound part, in enum order; a value
		/// can repeat if the enum has aliased members.
		/// </summary>
		private IEnumerable<TyskOrdklasseansvarlig.POSOgBoeyningstagg> konstruerSubstantivtrekkliste()
		{
			List<TyskOrdklasseansvarlig.POSOgBoeyningstagg> returverdi = new List<TyskOrdklasseansvarlig.POSOgBoeyningstagg>();
			substantivkoderISluttsammensetning(returverdi, new TyskOrdklasseansvarlig());

			return returverdi;
		}

		/// <summary>
		/// Returns every tag that decodes to SUBSTANTIV with SPES NOUN_AKRONYM. The noun list
		/// excludes NOUN_AKRONYM, so this list and konstruerSubstantivtrekkliste never share a tag.
		/// </summary>
		private IEnumerable<TyskOrdklasseansvarlig.POSOgBoeyningstagg> konstruerAkronymtrekkliste()
		{
			List<TyskOrdklasseansvarlig.POSOgBoeyningstagg> returverdi = new List<TyskOrdklasseansvarlig.POSOgBoeyningstagg>();

			TyskOrdklasseansvarlig enOrdklasseansvarlig = new TyskOrdklasseansvarlig();
			int posType;
			foreach (TyskOrdklasseansvarlig.POSOgBoeyningstagg aktuellKode in Enum.GetValues(typeof(TyskOrdklasseansvarlig.POSOgBoeyningstagg)))
			{
				posType = enOrdklasseansvarlig.dekodePOS((int)aktuellKode);
				if (posType == (int)POSTYPE.SUBSTANTIV && enOrdklasseansvarlig.dekodeSPES((int)aktuellKode) == (int)SPESTYPE.NOUN_AKRONYM)
				{
					returverdi.Add(aktuellKode);
				}
			}
			return returverdi;
		}

		/// <summary>
		/// Returns every tag whose decoded POS equals posType, in enum order, and an empty list
		/// when none match.
		/// </summary>
		private IEnumerable<TyskOrdklasseansvarlig.POSOgBoeyningstagg> konstruerGenerellTrekkliste(int posType, TyskOrdklasseansvarlig enOrdklasseansvarlig)
		{
			List<TyskOrdklasseansvarlig.POSOgBoeyningstagg> returverdi = new List<TyskOrdklasseansvarlig.POSOgBoeyningstagg>();
			int aktuellPosType;
			foreach (TyskOrdklasseansvarlig.POSOgBoeyningstagg aktuellKode in Enum.GetValues(typeof(TyskOrdklasseansvarlig.POSOgBoeyningstagg)))
			{
				aktuellPosType = enOrdklasseansvarlig.dekodePOS((int)aktuellKode);
				if (aktuellPosType == posType)
				{
					returverdi.Add(aktuellKode);
				}
			}
			return returverdi;
		}

		/// <summary>
		/// For FOERST_I_ORD and MIDT_I_ORD this returns the same fixed nine prefix and short-word
		/// tags; any other position gets the final-part nouns followed by the adjective tags that
		/// pass the superlative check.
		/// </summary>
		private IEnumerable<TyskOrdklasseansvarlig.POSOgBoeyningstagg> konstruerTrekkliste(ORDPOSISJON ordposisjon)
		{
			List<TyskOrdklasseansvarlig.POSOgBoeyningstagg> returverdi = new List<TyskOrdklasseansvarlig.POSOgBoeyningstagg>();

			if (ordposisjon == ORDPOSISJON.FOERST_I_ORD || ordposisjon == ORDPOSISJON.MIDT_I_ORD)
			{
				returverdi.Add(TyskOrdklasseansvarlig.POSOgBoeyningstagg.PREFIX_YES);
				returverdi.Add(TyskOrdklasseansvarlig.POSOgBoeyningstagg.POS_N_KORTORD);
				returverdi.Add(TyskOrdklasseansvarlig.POSOgBoeyningstagg.KORTORD_SUFF_A);
				returverdi.Add(TyskOrdklasseansvarlig.POSOgBoeyningstagg.KORTORD_SUFF_ADV);
				returverdi.Add(TyskOrdklasseansvarlig.POSOgBoeyningstagg.KORTORD_SUFF_ART);
				returverdi.Add(TyskOrdklasseansvarlig.POSOgBoeyningstagg.KORTORD_SUFF_N);
				returverdi.Add(TyskOrdklasseansvarlig.POSOgBoeyningstagg.KORTORD_SUFF_PREP);
				returverdi.Add(TyskOrdklasseansvarlig.POSOgBoeyningstagg.KORTORD_SUFF_PRON);
				returverdi.Add(TyskOrdklasseansvarlig.POSOgBoeyningstagg.KORTORD_SUFF_V);
			}
			else
			{
				substantivkoderISluttsammensetning(returverdi, new TyskOrdklasseansvarlig());
				adjektivkoderISluttsammensetning(returverdi, new TyskOrdklasseansvarlig());
			}
			return returverdi;
		}

		/// <summary>
		/// Appends adjective tags that pass the GRTYPE.SUP check to the caller's list, without
		/// removing duplicates.
		/// </summary>
		private static void adjektivkoderISluttsammensetning(List<TyskOrdklasseansvarlig.POSOgBoeyningstagg> returverdi, Ordklasseansvarlig enOrdklasseansvarlig)
		{
			int aktuellPosType;
			foreach (TyskOrdklasseansvarlig.POSOgBoeyningstagg aktuellKode in Enum.GetValues(typeof(TyskOrdklasseansvarlig.POSOgBoeyningstagg)))
			{
				aktuellPosType = enOrdklasseansvarlig.dekodePOS((int)aktuellKode);
				if (aktuellPosType == (int)POSTYPE.ADJEKTIV &&
					enOrdklasseansvarlig.dekodeGRAD(aktuellPosType) == (int)GRTYPE.SUP)
				{
					returverdi.Add(aktuellKode);
				}
			}
		}

		/// <summary>
		/// Keeps common nouns only. It drops tags whose SPES marks names, places, addresses, firms,
		/// organisations, institutions, acronyms, topology, adverbs used as adjectives or verb
		/// units. Results are appended to any ICollection the caller passes.
		/// </summary>
		private static void substantivkoderISluttsammensetning(ICollection<TyskOrdklasseansvarlig.POSOgBoeyningstagg> returverdi, Ordklasseansvarlig enOrdklasseansvarlig)
		{
			int aktuellPosType;
			int aktuellSpesType;
			foreach (TyskOrdklasseansvarlig.POSOgBoeyningstagg aktuellKode in Enum.GetValues(typeof(TyskOrdklasseansvarlig.POSOgBoeyningstagg)))
			{
				aktuellPosType = enOrdklasseansvarlig.dekodePOS((int)aktuellKode);
				if (aktuellPosType == (int)POSTYPE.SUBSTANTIV)
				{
					aktuellSpesType = enOrdklasseansvarlig.dekodeSPES((int)aktuellKode);
					//Adverb som brukes som adjektiv: nidkjær
					//Infinitive enheter: ehle-vilje
					//Proprier
					//Forkortelser: nærings-OED, sentrums-St.Petri
					if ((aktuellSpesType != (int)SPESTYPE.NOUN_ADV_FOR_ADJEKTIV) &&
						(aktuellSpesType != (int)SPESTYPE.VERB_ENH) &&
						(aktuellSpesType != (int)SPESTYPE.NOUN_PROPER) &&
						(aktuellSpesType != (int)SPESTYPE.NOUN_ADRESSE) &&
						(aktuellSpesType != (int)SPESTYPE.NOUN_STED) &&
						(aktuellSpesType != (int)SPESTYPE.NOUN_GEOGRAFI) &&
						(aktuellSpesType != (int)SPESTYPE.NOUN_NAVN) &&
						(aktuellSpesType != (int)SPESTYPE.NOUN_FIRMA) &&
						(aktuellSpesType != (int)SPESTYPE.NOUN_ORGANISASJON) &&
						(aktuellSpesType != (int)SPESTYPE.NOUN_INSTITUSJON) &&
						(aktuellSpesType != (int)SPESTYPE.NOUN_AKRONYM) &&
						(aktuellSpesType != (int)SPESTYPE.NOUN_TOPOLOGI)
						)
					{
						returverdi.Add(aktuellKode);
					}
				}
			}
		}

		/// <summary>
		/// Order and uniqueness matter here because SortedList.Add throws ArgumentException on a
		/// duplicate key. Every level must receive each key once, and that is why the Contains
		/// guards appear below.
		/// </summary>
		private void byggBeslutningstre()
		{
			//Spesialsammensetninger med litterale førsteledd:
			SortedList tallsystemSammensetninger = new SortedList();
			// Special attempts, first part: under the single key POSTYPE.LITTERALT, each listed
			// tag maps directly to FOERST_I_ORD.
			tallsystemSammensetninger.Add((int)TyskOrdklasseansvarlig.POSOgBoeyningstagg.CATEGORY_INWORD	, SAMMENSETNINGSTYPE.FOERST_I_ORD);
			tallsystemSammensetninger.Add((int)TyskOrdklasseansvarlig.POSOgBoeyningstagg.ACCENT_1	, SAMMENSETNINGSTYPE.FOERST_I_ORD);
			tallsystemSammensetninger.Add((int)TyskOrdklasseansvarlig.POSOgBoeyningstagg.ACCENT_2	, SAMMENSETNINGSTYPE.FOERST_I_ORD);
			tallsystemSammensetninger.Add((int)TyskOrdklasseansvarlig.POSOgBoeyningstagg.ACCENT_3	, SAMMENSETNINGSTYPE.FOERST_I_ORD);
			tallsystemSammensetninger.Add((int)TyskOrdklasseansvarlig.POSOgBoeyningstagg.ACCENT_4	, SAMMENSETNINGSTYPE.FOERST_I_ORD);
			tallsystemSammensetninger.Add((int)TyskOrdklasseansvarlig.POSOgBoeyningstagg.ACCENT_5	, SAMMENSETNINGSTYPE.FOERST_I_ORD);
			tallsystemSammensetninger.Add((int)TyskOrdklasseansvarlig.POSOgBoeyningstagg.ACCENT_6	, SAMMENSETNINGSTYPE.FOERST_I_ORD);
			tallsystemSammensetninger.Add((int)TyskOrdklasseansvarlig.POSOgBoeyningstagg.ACCENT_7	, SAMMENSETNINGSTYPE.FOERST_I_ORD);
			tallsystemSammensetninger.Add((int)TyskOrdklasseansvarlig.POSOgBoeyningstagg.CATEGORY_KORTORD	, SAMMENSETNINGSTYPE.FOERST_I_ORD);
			tallsystemSammensetninger.Add((int)TyskOrdklasseansvarlig.POSOgBoeyningstagg.SUBST_PL		, SAMMENSETNINGSTYPE.FOERST_I_ORD);

			SortedList sammeOrdklasse = new SortedList();
			sammeOrdklasse.Add((int)POSTYPE.LITTERALT, tallsystemSammensetninger);

			SortedList sammeOrdklasseSortedList = new SortedList();
			sammeOrdklasseSortedList.Add(ORDPOSISJON.FOERST_I_ORD, sammeOrdklasse);

			//Ord midt i spesialsammensetninger:
			sammeOrdklasse = new SortedList();

			// One table object is shared by all nine middle-position first tags: CATEGORY_INWORD
			// as the second part gives BINDESTREK_ULOVLIG. Editing this table changes the entry
			// for every one of them.
			SortedList andreOrdklasseTillegg = new SortedList();
			andreOrdklasseTillegg.Add((int)TyskOrdklasseansvarlig.POSOgBoeyningstagg.CATEGORY_INWORD, SAMMENSETNINGSTYPE.BINDESTREK_ULOVLIG);
			foreach (TyskOrdklasseansvarlig.POSOgBoeyningstagg forstePilkodeTillegg in konstruerTrekkliste(ORDPOSISJON.FOERST_I_ORD))
			{
				sammeOrdklasse.Add((int)forstePilkodeTillegg, andreOrdklasseTillegg);
			}
			sammeOrdklasseSortedList.Add(ORDPOSISJON.MIDT_I_ORD, sammeOrdklasse);

			//Ord sist i spesialsammensetninger:
			sammeOrdklasse = new SortedList();

			andreOrdklasseTillegg = new SortedList();
			andreOrdklasseTillegg.Add((int)TyskOrdklasseansvarlig.POSOgBoeyningstagg.CATEGORY_INWORD, SAMMENSETNINGSTYPE.BINDESTREK_ULOVLIG);
			// Acronym second parts always require a hyphen after a special first part.
			foreach (TyskOrdklasseansvarlig.POSOgBoeyningstagg aktuellKode in konstruerAkronymtrekkliste())
			{
				andreOrdklasseTillegg.Add((int)aktuellKode, SAMMENSETNINGSTYPE.BINDESTREK_OBLIGATORISK);
			}

			foreach (TyskOrdklasseansvarlig.POSOgBoeyningstagg forstePilkodeTillegg in konstruerTrekkliste(ORDPOSISJON.FOERST_I_ORD))
			{
				sammeOrdklasse.Add((int)forstePilkodeTillegg, andreOrdklasseTillegg);
			}
			// CATEGORY_SOMETHING points to the same second-part table object as the nine tags
			// above.
			sammeOrdklasse.Add((int)TyskOrdklasseansvarlig.POSOgBoeyningstagg.CATEGORY_SOMETHING, andreOrdklasseTillegg);

			koblePOStrekkMedPOSliste(sammeOrdklasse, TyskOrdklasseansvarlig.POSOgBoeyningstagg.KORTORD_SUFF_A		, (int)POSTYPE.ADJEKTIV);
			koblePOStrekkMedPOSliste(sammeOrdklasse, TyskOrdklasseansvarlig.POSOgBoeyningstagg.KORTORD_SUFF_ADV	, (int)POSTYPE.ADVEKTIV);
			koblePOStrekkMedPOSliste(sammeOrdklasse, TyskOrdklasseansvarlig.POSOgBoeyningstagg.KORTORD_SUFF_N	, (int)POSTYPE.SUBSTANTIV);
			koblePOStrekkMedPOSliste(sammeOrdklasse, TyskOrdklasseansvarlig.POSOgBoeyningstagg.KORTORD_SUFF_PREP	, (int)POSTYPE.PREPOSISJON);
			koblePOStrekkMedPOSliste(sammeOrdklasse, TyskOrdklasseansvarlig.POSOgBoeyningstagg.KORTORD_SUFF_PRON	, (int)POSTYPE.PRONOMEN);
			koblePOStrekkMedPOSliste(sammeOrdklasse, TyskOrdklasseansvarlig.POSOgBoeyningstagg.KORTORD_SUFF_V	, (int)POSTYPE.VERB);

			//Kortordene skal bare kombineres med substantiv
			andreOrdklasseTillegg = new SortedList();

			// Short words as a first part combine only with nouns and always with a hyphen. The
			// Contains check skips repeated enum values that would otherwise make Add throw.
			foreach (TyskOrdklasseansvarlig.POSOgBoeyningstagg aktuellKode in konstruerSubstantivtrekkliste())
			{
				if (!andreOrdklasseTillegg.Contains((int)aktuellKode))
				{
					andreOrdklasseTillegg.Add((int)aktuellKode, SAMMENSETNINGSTYPE.BINDESTREK_OBLIGATORISK);
				}
			}
			sammeOrdklasse.Add((int)TyskOrdklasseansvarlig.POSOgBoeyningstagg.CATEGORY_KORTORD, andreOrdklasseTillegg);

			sammeOrdklasseSortedList.Add(ORDPOSISJON.SIST_I_ORD, sammeOrdklasse);

			sammeOrdklasse = new SortedList();
			// Registers the finished special tree. The fresh sammeOrdklasse created just before
			// becomes the first-position level of the standard tree.
			beslutningstreRot.Add(SAMMENSETNINGSFORSOEK.PROEV_SPESIALSAMMENSETNING, sammeOrdklasseSortedList);


			//"standardsystemet" for sammensetning i vanlige ord:
			sammeOrdklasseSortedList = new SortedList();

			// Standard first part: the nine prefix and short-word tags, both CATEGORY_SOMETHING
			// variants and the listed numeric codes map to FOERST_I_ORD, while CATEGORY_KORTORD
			// requires a hyphen.
			andreOrdklasseTillegg = new SortedList();
			foreach (TyskOrdklasseansvarlig.POSOgBoeyningstagg forstePilkodeTillegg in konstruerTrekkliste(ORDPOSISJON.FOERST_I_ORD))
			{
				andreOrdklasseTillegg.Add((int)forstePilkodeTillegg, SAMMENSETNINGSTYPE.FOERST_I_ORD);
			}
			andreOrdklasseTillegg.Add((int)TyskOrdklasseansvarlig.POSOgBoeyningstagg.CATEGORY_SOMETHING, SAMMENSETNINGSTYPE.FOERST_I_ORD);
			andreOrdklasseTillegg.Add((int)TyskOrdklasseansvarlig.POSOgBoeyningstagg.CATEGORY_NON_SOMETHING, SAMMENSETNINGSTYPE.FOERST_I_ORD);
			andreOrdklasseTillegg.Add(166, SAMMENSETNINGSTYPE.FOERST_I_ORD);
			andreOrdklasseTillegg.Add(171, SAMMENSETNINGSTYPE.FOERST_I_ORD);
			andreOrdklasseTillegg.Add(172, SAMMENSETNINGSTYPE.FOERST_I_ORD);
			andreOrdklasseTillegg.Add(173, SAMMENSETNINGSTYPE.FOERST_I_ORD);
			andreOrdklasseTillegg.Add(167, SAMMENSETNINGSTYPE.FOERST_I_ORD);
			andreOrdklasseTillegg.Add(168, SAMMENSETNINGSTYPE.FOERST_I_ORD);
			andreOrdklasseTillegg.Add(169, SAMMENSETNINGSTYPE.FOERST_I_ORD);
			andreOrdklasseTillegg.Add((int)TyskOrdklasseansvarlig.POSOgBoeyningstagg.CATEGORY_KORTORD, SAMMENSETNINGSTYPE.BINDESTREK_OBLIGATORISK);

			sammeOrdklasse.Add((int)POSTYPE.LITTERALT, andreOrdklasseTillegg);

			sammeOrdklasseSortedList.Add(ORDPOSISJON.FOERST_I_ORD, sammeOrdklasse);

			//Ord midt i sammensetning:
			sammeOrdklasse = new SortedList();
			SortedList sammeOrdklasseMidt = new SortedList();

			// MIDT_I_ORD yields the same nine tags as FOERST_I_ORD, and all nine keys share one
			// table. So any pair of them, for example PREFIX_YES followed by KORTORD_SUFF_V, maps
			// to BINDESTREK_VALGFRI_IKKE_FORSLAG.
			foreach (TyskOrdklasseansvarlig.POSOgBoeyningstagg forstePillkodeTillegg in konstruerTrekkliste(ORDPOSISJON.MIDT_I_ORD))
			{
				sammeOrdklasseMidt.Add((int)forstePillkodeTillegg, SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_IKKE_FORSLAG);
			}

			foreach (TyskOrdklasseansvarlig.POSOgBoeyningstagg aktuellKode in konstruerTrekkliste(ORDPOSISJON.FOERST_I_ORD))
			{
				sammeOrdklasse.Add((int)aktuellKode, sammeOrdklasseMidt);
			}

			sammeOrdklasseSortedList.Add(ORDPOSISJON.MIDT_I_ORD, sammeOrdklasse);

			sammeOrdklasse = new SortedList();

			//Ord sist i sammensetning:
			sammeOrdklasseMidt = new SortedList();

			// After CATEGORY_SOMETHING, ordinary nouns take an optional hyphen and acronyms a
			// mandatory one. The two lists are disjoint by SPES, so adding both to one SortedList
			// does not collide.
			foreach (TyskOrdklasseansvarlig.POSOgBoeyningstagg aktuellKode in konstruerSubstantivtrekkliste())
			{
				sammeOrdklasseMidt.Add((int)aktuellKode, SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_IKKE_FORSLAG);
			}

			foreach (TyskOrdklasseansvarlig.POSOgBoeyningstagg aktuellKode in konstruerAkronymtrekkliste())
			{
				sammeOrdklasseMidt.Add((int)aktuellKode, SAMMENSETNINGSTYPE.BINDESTREK_OBLIGATORISK);
			}

			sammeOrdklasse.Add((int)TyskOrdklasseansvarlig.POSOgBoeyningstagg.CATEGORY_SOMETHING, sammeOrdklasseMidt);

			// Each tag's suffix names the word class that may follow it. For example,
			// PREFIX_YES_SUFF_V gets a table of every VERB tag, each with an optional hyphen.
			koblePOStrekkMedPOSliste(sammeOrdklasse, TyskOrdklasseansvarlig.POSOgBoeyningstagg.PREFIX_YES_SUFF_A, (int)POSTYPE.ADJEKTIV);
			koblePOStrekkMedPOSliste(sammeOrdklasse, TyskOrdklasseansvarlig.POSOgBoeyningstagg.PREFIX_YES_SUFF_ADV, (int)POSTYPE.ADVEKTIV);
			koblePOStrekkMedPOSliste(sammeOrdklasse, TyskOrdklasseansvarlig.POSOgBoeyningstagg.PREFIX_YES_SUFF_ART, (int)POSTYPE.ARTIKKEL);
			koblePOStrekkMedPOSliste(sammeOrdklasse, TyskOrdklasseansvarlig.POSOgBoeyningstagg.PREFIX_YES_SUFF_KONJ, (int)POSTYPE.KONJUNKSJON);
			koblePOStrekkMedPOSliste(sammeOrdklasse, TyskOrdklasseansvarlig.POSOgBoeyningstagg.PREFIX_YES_SUFF_PART, (int)POSTYPE.PARTIKKEL);
			koblePOStrekkMedPOSliste(sammeOrdklasse, TyskOrdklasseansvarlig.POSOgBoeyningstagg.PREFIX_YES_SUFF_PREP, (int)POSTYPE.PREPOSISJON);
			koblePOStrekkMedPOSliste(sammeOrdklasse, TyskOrdklasseansvarlig.POSOgBoeyningstagg.PREFIX_YES_SUFF_PRON, (int)POSTYPE.PRONOMEN);
			koblePOStrekkMedPOSliste(sammeOrdklasse, TyskOrdklasseansvarlig.POSOgBoeyningstagg.PREFIX_YES_SUFF_V, (int)POSTYPE.VERB);

			koblePOStrekkMedPOSliste(sammeOrdklasse, TyskOrdklasseansvarlig.POSOgBoeyningstagg.KORTORD_SUFF_A, (int)POSTYPE.ADJEKTIV);
			koblePOStrekkMedPOSliste(sammeOrdklasse, TyskOrdklasseansvarlig.POSOgBoeyningstagg.KORTORD_SUFF_ADV, (int)POSTYPE.ADVEKTIV);
			koblePOStrekkMedPOSliste(sammeOrdklasse, TyskOrdklasseansvarlig.POSOgBoeyningstagg.KORTORD_SUFF_ART, (int)POSTYPE.ARTIKKEL);
			koblePOStrekkMedPOSliste(sammeOrdklasse, TyskOrdklasseansvarlig.POSOgBoeyningstagg.KORTORD_SUFF_N, (int)POSTYPE.SUBSTANTIV);
			koblePOStrekkMedPOSliste(sammeOrdklasse, TyskOrdklasseansvarlig.POSOgBoeyningstagg.KORTORD_SUFF_PREP, (int)POSTYPE.PREPOSISJON);
			koblePOStrekkMedPOSliste(sammeOrdklasse, TyskOrdklasseansvarlig.POSOgBoeyningstagg.KORTORD_SUFF_PRON, (int)POSTYPE.PRONOMEN);
			koblePOStrekkMedPOSliste(sammeOrdklasse, TyskOrdklasseansvarlig.POSOgBoeyningstagg.KORTORD_SUFF_V, (int)POSTYPE.VERB);

			// Stored before the CATEGORY_KORTORD entry is added below. Because the same SortedList
			// object is kept, that later entry still ends up in the tree.
			sammeOrdklasseSortedList.Add(ORDPOSISJON.SIST_I_ORD, sammeOrdklasse);

			//Kortordene skal bare kombineres med substantiv
			andreOrdklasseTillegg = new SortedList();

			foreach (TyskOrdklasseansvarlig.POSOgBoeyningstagg aktuellKode in konstruerSubstantivtrekkliste())
			{
				if (!andreOrdklasseTillegg.Contains((int)aktuellKode))
				{
					andreOrdklasseTillegg.Add((int)aktuellKode, SAMMENSETNINGSTYPE.BINDESTREK_OBLIGATORISK);
				}
			}
			sammeOrdklasse.Add((int)TyskOrdklasseansvarlig.POSOgBoeyningstagg.CATEGORY_KORTORD, andreOrdklasseTillegg);

			beslutningstreRot.Add(SAMMENSETNINGSFORSOEK.PROEV_VANLIG_SAMMENSETNING, sammeOrdklasseSortedList);
		}

		/// <summary>
		/// Builds a new table mapping every tag of postype to BINDESTREK_VALGFRI_IKKE_FORSLAG and
		/// stores it under boeyningstagg. If that key already exists, the earlier table stays and
		/// the new one is dropped.
		/// </summary>
		private void koblePOStrekkMedPOSliste(SortedList foersteklasser, TyskOrdklasseansvarlig.POSOgBoeyningstagg boeyningstagg, int postype)
		{
			SortedList kombinasjonsstrekklister = new SortedList();

			foreach (TyskOrdklasseansvarlig.POSOgBoeyningstagg forstePilkodeTillegg in konstruerGenerellTrekkliste(postype, new TyskOrdklasseansvarlig()))
			{
				// Skips repeated enum values so that Add does not throw.
				if (!kombinasjonsstrekklister.Contains((int)forstePilkodeTillegg))
				{
					kombinasjonsstrekklister.Add((int)forstePilkodeTillegg, SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_IKKE_FORSLAG);
				}
			}

			if (!(foersteklasser.Contains((int)boeyningstagg)))
				foersteklasser.Add((int)boeyningstagg, kombinasjonsstrekklister);
		}
	}
}
