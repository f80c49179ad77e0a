/*
 * Builds a nested lookup tree of compound rules when an instance is constructed, and exposes it
 * through the base class's compound check. The tree goes into the inherited beslutningstreRot. Its
 * levels are keyed, in order, by SAMMENSETNINGSFORSOEK, by ORDPOSISJON, by an integer tag, and by
 * a second integer tag whose value is a SAMMENSETNINGSTYPE. Tag sets are built by scanning every
 * POSOgBoeyningstagg value and keeping those whose decoded fields match, using the decoder
 * obtained for ORDLISTEID.BOKMAAL. lovligSammensetning turns its two numeric word classes into the
 * same integer tags before delegating, and filtrerSammensetningsfeil reshapes a composed word for
 * output.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace ElsaNia.Stavekontroll.Sammensetninger
{
	/// <summary>
	/// Subclass of Sammensetningsmanager whose only state lives in the inherited beslutningstreRot
	/// and ugyldigeSammensetningers collections. It supplies the rule data and the word-specific
	/// output filtering.
	/// </summary>
	public class NorskSammensetningsmanager : Sammensetningsmanager
	{
		/// <summary>
		/// Selector values for leggKonstantTilReturverdi's switch, choosing which decoded tag field
		/// is compared: POS, SPES, GRAD or VFORM. Any other value matches nothing, so a
		/// construction helper given one returns an empty list.
		/// </summary>
		private const int KONSTRUER_POS = 0;
		private const int KONSTRUER_SPES = 2;
		private const int KONSTRUER_GRAD = 3;
		private const int KONSTRUER_VFORM = 4;

		/// <summary>
		/// The inherited collections must already exist when this body runs, because both the tree
		/// build and the two Add calls write into them.
		/// </summary>
		public NorskSammensetningsmanager()
		{
			byggBeslutningstre();
			// Both the joined spelling and the spelling with a '+' boundary are listed, the same
			// '+' sign that filtrerSammensetningsfeil strips.
			ugyldigeSammensetninger.Add("mattematikk");
			ugyldigeSammensetninger.Add("mat+tematikk");
		}

		/// <summary>
		/// Entry point for the compound check. The two word classes arrive as plain numbers and are
		/// converted here, so callers never deal with the tag integers used as tree keys.
		/// </summary>
		public override SAMMENSETNINGSTYPE lovligSammensetning(SAMMENSETNINGSFORSOEK typeForsoek,
		                                                       ORDPOSISJON posisjon,
		                                                       int foersteOrdklasse,
		                                                       char sisteTegnIFoersteOrd,
		                                                       int andreOrdklasse,
		                                                       int lengdePaaSisteOrddel,
		                                                       int lengdePaaOrddelerFoerSiste,
		                                                       int antallSammensetningsdelerFoerSisteOrd)
		{
			// Each word class is converted with konverterTallTilPOSTagg and then cast to int,
			// which matches the (int) casts used for every key in byggBeslutningstre. All other
			// arguments pass through unchanged.
			return lovligSammensetningExec(typeForsoek, 
			                               posisjon, 
			                               (int)NorskOrdklasseansvarlig.konverterTallTilPOSTagg(foersteOrdklasse),
			                               sisteTegnIFoersteOrd, 
			                               (int)NorskOrdklasseansvarlig.konverterTallTilPOSTagg(andreOrdklasse), 
			                               lengdePaaSisteOrddel, 
			                               lengdePaaOrddelerFoerSiste, 
			                               antallSammensetningsdelerFoerSisteOrd);
		}

		/// <summary>
		/// Post-processes a composed word. The "ggning" step always runs, and the separator and
		/// triple-letter steps run only when visSkilletegn is false. A null word throws at IndexOf.
		/// </summary>
		public override string filtrerSammensetningsfeil(string etSammensattOrd, bool visSkilletegn)
		{
			// Ordinal search that finds only the first occurrence. It runs on the word as given,
			// before any '+' is removed, so a '+' inside that sequence prevents a match.
			int posGgning = etSammensattOrd.IndexOf("ggning", StringComparison.Ordinal);   
			// When the sequence is found, its start index is passed on. For example, if it begins
			// at index 3, fjernTegnFraStreng receives 3 and the word.
			if (posGgning != -1)
				etSammensattOrd = StringUtil.fjernTegnFraStreng(posGgning, etSammensattOrd);

			if (!visSkilletegn)
			{
				// fjernTripleTegn works on the output of the '+' pass, so it sees the word after
				// the boundaries have been handled rather than the raw input.
				etSammensattOrd = StringUtil.fjernSkilletegn(etSammensattOrd, "+");
				etSammensattOrd = StringUtil.fjernTripleTegn(etSammensattOrd);
			}
			return etSammensattOrd;
		}

		/// <summary>
		/// Fills beslutningstreRot with two branches, special and ordinary, each holding three
		/// position lists. SortedList.Add throws ArgumentException on a duplicate key, so within
		/// any one list the literal numbers and the generated tag sets must never overlap. Every
		/// key is a boxed int, because mixing int and enum keys in one SortedList fails when they
		/// are compared. One trekkliste instance is often stored under several outer keys, and
		/// those keys then share it.
		/// </summary>
		private void byggBeslutningstre()
		{
			// Spesialsammensetninger, først i ord
			SortedList trekkliste = new SortedList();
			trekkliste.Add(243, Sammensetningsmanager.SAMMENSETNINGSTYPE.FOERST_I_ORD);
			trekkliste.Add(244, Sammensetningsmanager.SAMMENSETNINGSTYPE.FOERST_I_ORD);
			trekkliste.Add(249, Sammensetningsmanager.SAMMENSETNINGSTYPE.FOERST_I_ORD);
			trekkliste.Add(245, Sammensetningsmanager.SAMMENSETNINGSTYPE.FOERST_I_ORD);
			trekkliste.Add(247, Sammensetningsmanager.SAMMENSETNINGSTYPE.FOERST_I_ORD);
			trekkliste.Add(242, Sammensetningsmanager.SAMMENSETNINGSTYPE.FOERST_I_ORD);
			trekkliste.Add(246, Sammensetningsmanager.SAMMENSETNINGSTYPE.FOERST_I_ORD);
			trekkliste.Add(248, Sammensetningsmanager.SAMMENSETNINGSTYPE.FOERST_I_ORD);
			trekkliste.Add(240, Sammensetningsmanager.SAMMENSETNINGSTYPE.FOERST_I_ORD);
			trekkliste.Add(239, Sammensetningsmanager.SAMMENSETNINGSTYPE.FOERST_I_ORD);
			trekkliste.Add(250, Sammensetningsmanager.SAMMENSETNINGSTYPE.FOERST_I_ORD);
			trekkliste.Add(253, Sammensetningsmanager.SAMMENSETNINGSTYPE.FOERST_I_ORD);

			SortedList ordklasseliste = new SortedList();
			ordklasseliste.Add(0, trekkliste);

			SortedList posisjonsliste = new SortedList();
			posisjonsliste.Add(Sammensetningsmanager.ORDPOSISJON.FOERST_I_ORD, ordklasseliste);

			// Spesialsammensetninger, midt i ord
			ordklasseliste = new SortedList();

			// One shared inner list, containing only 244 → BINDESTREK_ULOVLIG, is stored under
			// eight literal outer tags and under every tag from
			// konstruerUBESTEMT_SUBST_IKKE_SUFFIXliste.
			trekkliste = new SortedList();
			trekkliste.Add(244, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_ULOVLIG);
			ordklasseliste.Add(250, trekkliste);
			ordklasseliste.Add(248, trekkliste);
			ordklasseliste.Add(249, trekkliste);
			ordklasseliste.Add(247, trekkliste);
			ordklasseliste.Add(145, trekkliste);
			ordklasseliste.Add(144, trekkliste);
			ordklasseliste.Add(28, trekkliste);
			ordklasseliste.Add(72, trekkliste);
			// These generated keys have decoded SPES 0. They go into the same list as the literals
			// above and below, so none of them may equal a literal key already added.
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in konstruerUBESTEMT_SUBST_IKKE_SUFFIXliste())
			{
				ordklasseliste.Add((int)konstruert, trekkliste);
			}

			// Outer tag 244 gets its own list, which forbids a hyphen before 244 or 247.
			trekkliste = new SortedList();
			trekkliste.Add(244, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_ULOVLIG);
			trekkliste.Add(247, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_ULOVLIG);
			ordklasseliste.Add(244, trekkliste);

			// 245 and 246 share one inner list covering 244, 245 and 246.
			trekkliste = new SortedList();
			trekkliste.Add(244, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_ULOVLIG);
			trekkliste.Add(245, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_ULOVLIG);
			trekkliste.Add(246, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_ULOVLIG);
			ordklasseliste.Add(245, trekkliste);
			ordklasseliste.Add(246, trekkliste);

			// Starts with literal 244 and then adds every tag whose decoded SPES is 12. A SPES 12
			// tag equal to 244 would make the Add throw.
			trekkliste = new SortedList();
			trekkliste.Add(244, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_ULOVLIG);
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in konstruerTrekkliste(KONSTRUER_SPES, 12))
			{
				trekkliste.Add((int)konstruert, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_ULOVLIG);
			}
			// The list is keyed by every tag with decoded POS 1, FORM 2 and NUM 2. These must not
			// coincide with the literal outer keys above.
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in konstruerUBESTEMT_POS_IKKE_SUFFIXliste(1))
			{
				ordklasseliste.Add((int)konstruert, trekkliste);
			}

			// All tags with decoded SPES 10 or 11 map to BINDESTREK_ULOVLIG. Because SPES can take
			// only one value per tag, the two loops never add the same key.
			trekkliste = new SortedList();
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in konstruerTrekkliste(KONSTRUER_SPES, 10))
			{
				trekkliste.Add((int)konstruert, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_ULOVLIG);
			}
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in konstruerTrekkliste(KONSTRUER_SPES, 11))
			{
				trekkliste.Add((int)konstruert, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_ULOVLIG);
			}
			ordklasseliste.Add(141, trekkliste);
			ordklasseliste.Add(142, trekkliste);

			// The remaining special middle entries each hold one inner key: 240→239 forbids a
			// hyphen, 253→244 gives BINDESTREK_VALGFRI_BEGGE_FORSLAG, and 241→244 gives
			// BINDESTREK_OBLIGATORISK.
			trekkliste = new SortedList();
			trekkliste.Add(239, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_ULOVLIG);
			ordklasseliste.Add(240, trekkliste);

			trekkliste = new SortedList();
			trekkliste.Add(244, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_BEGGE_FORSLAG);
			ordklasseliste.Add(253, trekkliste);

			trekkliste = new SortedList();
			trekkliste.Add(244, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_OBLIGATORISK);
			ordklasseliste.Add(241, trekkliste);

			posisjonsliste.Add(Sammensetningsmanager.ORDPOSISJON.MIDT_I_ORD, ordklasseliste);

			// Spesialsammensetninger, sist i ord
			ordklasseliste = new SortedList();

			// Special branch, last position. It mirrors the middle position for 144/145, for POS 1
			// tags and for 141/142. Unlike the middle position, 144 and 145 appear here only with
			// 244.
			trekkliste = new SortedList();
			trekkliste.Add(244, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_ULOVLIG);
			ordklasseliste.Add(144, trekkliste);
			ordklasseliste.Add(145, trekkliste);

			trekkliste = new SortedList();
			trekkliste.Add(244, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_ULOVLIG);
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in konstruerTrekkliste(KONSTRUER_SPES, 12))
			{
				trekkliste.Add((int)konstruert, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_ULOVLIG);
			}
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in konstruerUBESTEMT_POS_IKKE_SUFFIXliste(1))
			{
				ordklasseliste.Add((int)konstruert, trekkliste);
			}

			trekkliste = new SortedList();
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in konstruerTrekkliste(KONSTRUER_SPES, 10))
			{
				trekkliste.Add((int)konstruert, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_ULOVLIG);
			}
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in konstruerTrekkliste(KONSTRUER_SPES, 11))
			{
				trekkliste.Add((int)konstruert, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_ULOVLIG);
			}
			ordklasseliste.Add(141, trekkliste);
			ordklasseliste.Add(142, trekkliste);

			// Lets 244 or 245 follow without requiring a hyphen and without suggesting one. The
			// list is shared by 72, 239, 246 and the SPES 0 tags from
			// konstruerUBESTEMT_SUBST_IKKE_SUFFIXliste.
			trekkliste = new SortedList();
			trekkliste.Add(245, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_IKKE_FORSLAG);
			trekkliste.Add(244, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_IKKE_FORSLAG);
			ordklasseliste.Add(72, trekkliste);
			ordklasseliste.Add(239, trekkliste);
			ordklasseliste.Add(246, trekkliste);
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in konstruerUBESTEMT_SUBST_IKKE_SUFFIXliste())
			{
				ordklasseliste.Add((int)konstruert, trekkliste);
			}

			// Under outer key 241, only 245 is listed, and a hyphen is required there. In the
			// middle position the same outer key lists 244 instead.
			trekkliste = new SortedList();
			trekkliste.Add(245, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_OBLIGATORISK);
			ordklasseliste.Add(241, trekkliste);

			// 251, 252 and 253 share a list in which 244 gives BINDESTREK_VALGFRI_BEGGE_FORSLAG.
			trekkliste = new SortedList();
			trekkliste.Add(244, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_BEGGE_FORSLAG);
			ordklasseliste.Add(253, trekkliste);
			ordklasseliste.Add(252, trekkliste);
			ordklasseliste.Add(251, trekkliste);

			posisjonsliste.Add(Sammensetningsmanager.ORDPOSISJON.SIST_I_ORD, ordklasseliste);

			ordklasseliste = new SortedList();
			// The special branch is complete here. Later changes to the local variables create new
			// lists and do not touch what was stored.
			beslutningstreRot.Add(Sammensetningsmanager.SAMMENSETNINGSFORSOEK.PROEV_SPESIALSAMMENSETNING, posisjonsliste);

			// Vanlige sammensetninger, først i ord
			posisjonsliste = new SortedList();

			// Ordinary first position: every tag with decoded POS 10, FORM 2 and NUM 2, plus 21
			// literal tags, maps to FOERST_I_ORD under the single outer key 0.
			trekkliste = new SortedList();
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in konstruerUBESTEMT_POS_IKKE_SUFFIXliste(10))
			{
				trekkliste.Add((int)konstruert, Sammensetningsmanager.SAMMENSETNINGSTYPE.FOERST_I_ORD);
			}
			// The literals must not equal any generated POS 10 key, or the Add throws.
			trekkliste.Add(28, Sammensetningsmanager.SAMMENSETNINGSTYPE.FOERST_I_ORD);
			trekkliste.Add(144, Sammensetningsmanager.SAMMENSETNINGSTYPE.FOERST_I_ORD);
			trekkliste.Add(145, Sammensetningsmanager.SAMMENSETNINGSTYPE.FOERST_I_ORD);
			trekkliste.Add(141, Sammensetningsmanager.SAMMENSETNINGSTYPE.FOERST_I_ORD);
			trekkliste.Add(142, Sammensetningsmanager.SAMMENSETNINGSTYPE.FOERST_I_ORD);
			trekkliste.Add(72, Sammensetningsmanager.SAMMENSETNINGSTYPE.FOERST_I_ORD);
			trekkliste.Add(242, Sammensetningsmanager.SAMMENSETNINGSTYPE.FOERST_I_ORD);
			trekkliste.Add(243, Sammensetningsmanager.SAMMENSETNINGSTYPE.FOERST_I_ORD);
			trekkliste.Add(244, Sammensetningsmanager.SAMMENSETNINGSTYPE.FOERST_I_ORD);
			trekkliste.Add(249, Sammensetningsmanager.SAMMENSETNINGSTYPE.FOERST_I_ORD);
			trekkliste.Add(245, Sammensetningsmanager.SAMMENSETNINGSTYPE.FOERST_I_ORD);
			trekkliste.Add(247, Sammensetningsmanager.SAMMENSETNINGSTYPE.FOERST_I_ORD);
			trekkliste.Add(250, Sammensetningsmanager.SAMMENSETNINGSTYPE.FOERST_I_ORD);
			trekkliste.Add(246, Sammensetningsmanager.SAMMENSETNINGSTYPE.FOERST_I_ORD);
			trekkliste.Add(248, Sammensetningsmanager.SAMMENSETNINGSTYPE.FOERST_I_ORD);
			trekkliste.Add(240, Sammensetningsmanager.SAMMENSETNINGSTYPE.FOERST_I_ORD);
			trekkliste.Add(239, Sammensetningsmanager.SAMMENSETNINGSTYPE.FOERST_I_ORD);
			trekkliste.Add(252, Sammensetningsmanager.SAMMENSETNINGSTYPE.FOERST_I_ORD);
			trekkliste.Add(251, Sammensetningsmanager.SAMMENSETNINGSTYPE.FOERST_I_ORD);
			trekkliste.Add(253, Sammensetningsmanager.SAMMENSETNINGSTYPE.FOERST_I_ORD);
			trekkliste.Add(241, Sammensetningsmanager.SAMMENSETNINGSTYPE.FOERST_I_ORD);
			ordklasseliste.Add(0, trekkliste);

			posisjonsliste.Add(Sammensetningsmanager.ORDPOSISJON.FOERST_I_ORD, ordklasseliste);

			// Vanlige sammensetninger, midt i ord
			ordklasseliste = new SortedList();

			// Ordinary middle position. Outer key 72 accepts, with an optional hyphen that is not
			// suggested, the POS 10 and POS 1 sets plus 141 and 142. The two generated sets differ
			// in decoded POS, so they are disjoint.
			trekkliste = new SortedList();
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in konstruerUBESTEMT_POS_IKKE_SUFFIXliste(10))
			{
				trekkliste.Add((int)konstruert, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_IKKE_FORSLAG);
			}
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in konstruerUBESTEMT_POS_IKKE_SUFFIXliste(1))
			{
				trekkliste.Add((int)konstruert, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_IKKE_FORSLAG);
			}
			trekkliste.Add(141, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_IKKE_FORSLAG);
			trekkliste.Add(142, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_IKKE_FORSLAG);
			ordklasseliste.Add(72, trekkliste);

			// Outer key 28 accepts the POS 10 set and 28 itself.
			trekkliste = new SortedList();
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in konstruerUBESTEMT_POS_IKKE_SUFFIXliste(10))
			{
				trekkliste.Add((int)konstruert, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_IKKE_FORSLAG);
			}
			trekkliste.Add(28, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_IKKE_FORSLAG);
			ordklasseliste.Add(28, trekkliste);

			// One list is shared by the SUBST tags and by 244. It holds the POS 10 set plus four
			// literals.
			trekkliste = new SortedList();
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in konstruerUBESTEMT_POS_IKKE_SUFFIXliste(10))
			{
				trekkliste.Add((int)konstruert, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_IKKE_FORSLAG);
			}
			trekkliste.Add(141, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_IKKE_FORSLAG);
			trekkliste.Add(142, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_IKKE_FORSLAG);
			trekkliste.Add(247, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_IKKE_FORSLAG);
			trekkliste.Add(248, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_IKKE_FORSLAG);
			// The SUBST tags (POS 10, FORM 2, NUM 2, SPES 0) become outer keys here, while the
			// inner list built just above uses the POS 10 set as keys. Those sit at different
			// levels, so they never collide.
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in konstruerUBESTEMT_SUBST_IKKE_SUFFIXliste())
			{
				ordklasseliste.Add((int)konstruert, trekkliste);
			}
			ordklasseliste.Add(244, trekkliste);

			// 245 and 246 each accept the POS 10 set and each other.
			trekkliste = new SortedList();
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in konstruerUBESTEMT_POS_IKKE_SUFFIXliste(10))
			{
				trekkliste.Add((int)konstruert, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_IKKE_FORSLAG);
			}
			trekkliste.Add(245, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_IKKE_FORSLAG);
			trekkliste.Add(246, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_IKKE_FORSLAG);
			ordklasseliste.Add(245, trekkliste);
			ordklasseliste.Add(246, trekkliste);

			// As in the special branch, any tag with decoded SPES 10 or 11 after 141 or 142 is
			// BINDESTREK_ULOVLIG.
			trekkliste = new SortedList();
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in konstruerTrekkliste(KONSTRUER_SPES, 10))
			{
				trekkliste.Add((int)konstruert, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_ULOVLIG);
			}
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in konstruerTrekkliste(KONSTRUER_SPES, 11))
			{
				trekkliste.Add((int)konstruert, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_ULOVLIG);
			}
			ordklasseliste.Add(141, trekkliste);
			ordklasseliste.Add(142, trekkliste);

			// 243 and 242 have only literal inner keys. 242 accepts 245, 246, 141 and 142, while
			// 243 accepts only 141 and 142.
			trekkliste = new SortedList();
			trekkliste.Add(141, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_IKKE_FORSLAG);
			trekkliste.Add(142, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_IKKE_FORSLAG);
			ordklasseliste.Add(243, trekkliste);

			trekkliste = new SortedList();
			trekkliste.Add(245, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_IKKE_FORSLAG);
			trekkliste.Add(246, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_IKKE_FORSLAG);
			trekkliste.Add(141, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_IKKE_FORSLAG);
			trekkliste.Add(142, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_IKKE_FORSLAG);
			ordklasseliste.Add(242, trekkliste);

			// Six literal outer tags share the plain POS 10 list.
			trekkliste = new SortedList();
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in konstruerUBESTEMT_POS_IKKE_SUFFIXliste(10))
			{
				trekkliste.Add((int)konstruert, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_IKKE_FORSLAG);
			}
			ordklasseliste.Add(247, trekkliste);
			ordklasseliste.Add(249, trekkliste);
			ordklasseliste.Add(248, trekkliste);
			ordklasseliste.Add(250, trekkliste);
			ordklasseliste.Add(144, trekkliste);
			ordklasseliste.Add(145, trekkliste);

			// 251, 252 and 253 accept the POS 10 set, and both hyphenated and joined forms are
			// proposed.
			trekkliste = new SortedList();
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in konstruerUBESTEMT_POS_IKKE_SUFFIXliste(10))
			{
				trekkliste.Add((int)konstruert, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_BEGGE_FORSLAG);
			}
			ordklasseliste.Add(252, trekkliste);
			ordklasseliste.Add(251, trekkliste);
			ordklasseliste.Add(253, trekkliste);

			// After 241, every POS 10 tag requires a hyphen.
			trekkliste = new SortedList();
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in konstruerUBESTEMT_POS_IKKE_SUFFIXliste(10))
			{
				trekkliste.Add((int)konstruert, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_OBLIGATORISK);
			}
			ordklasseliste.Add(241, trekkliste);

			// After 240, the tag 239 may take a hyphen, which is not suggested. In the special
			// middle position the same pair is BINDESTREK_ULOVLIG.
			trekkliste = new SortedList();
			trekkliste.Add(239, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_IKKE_FORSLAG);
			ordklasseliste.Add(240, trekkliste);

			posisjonsliste.Add(Sammensetningsmanager.ORDPOSISJON.MIDT_I_ORD, ordklasseliste);

			// Vanlige sammensetninger, sist i ord
			ordklasseliste = new SortedList();

			// Ordinary last position. POS 1 outer tags forbid a hyphen before any SPES 12 tag, and
			// unlike the special branch no literal 244 is added.
			trekkliste = new SortedList();
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in konstruerTrekkliste(KONSTRUER_SPES, 12))
			{
				trekkliste.Add((int)konstruert, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_ULOVLIG);
			}
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in konstruerUBESTEMT_POS_IKKE_SUFFIXliste(1))
			{
				ordklasseliste.Add((int)konstruert, trekkliste);
			}

			// Uses konstruerTrekkliste with KONSTRUER_POS, which ignores FORM and NUM. That makes
			// it broader than the POS 10 lists used in the first and middle positions.
			trekkliste = new SortedList();
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in konstruerTrekkliste(KONSTRUER_POS, 10))
			{
				trekkliste.Add((int)konstruert, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_IKKE_FORSLAG);
			}
			trekkliste.Add(28, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_IKKE_FORSLAG);
			ordklasseliste.Add(28, trekkliste);

			trekkliste = new SortedList();
			// The two filters are applied separately, so the result is POS 10 tags whose SPES is 9,
			// followed by POS 10 tags whose SPES is 10.
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in filtrerTrekkliste(konstruerTrekkliste(KONSTRUER_POS, 10), KONSTRUER_SPES, 9))
			{
				trekkliste.Add((int)konstruert, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_IKKE_FORSLAG);
			}
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in filtrerTrekkliste(konstruerTrekkliste(KONSTRUER_POS, 10), KONSTRUER_SPES, 10))
			{
				trekkliste.Add((int)konstruert, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_IKKE_FORSLAG);
			}
			// Adds POS 1 tags whose decoded GRAD is 2. Their POS differs from the POS 10 tags
			// above, so no key is added twice.
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in filtrerTrekkliste(konstruerTrekkliste(KONSTRUER_POS, 1), KONSTRUER_GRAD, 2))
			{
				trekkliste.Add((int)konstruert, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_IKKE_FORSLAG);
			}
			ordklasseliste.Add(144, trekkliste);
			ordklasseliste.Add(145, trekkliste);

			trekkliste = new SortedList();
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in konstruerTrekkliste(KONSTRUER_SPES, 10))
			{
				trekkliste.Add((int)konstruert, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_ULOVLIG);
			}
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in konstruerTrekkliste(KONSTRUER_SPES, 11))
			{
				trekkliste.Add((int)konstruert, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_ULOVLIG);
			}
			ordklasseliste.Add(141, trekkliste);
			ordklasseliste.Add(142, trekkliste);

			// After 243, every POS 12 tag is BINDESTREK_ULOVLIG.
			trekkliste = new SortedList();
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in konstruerTrekkliste(KONSTRUER_POS, 12))
			{
				trekkliste.Add((int)konstruert, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_ULOVLIG);
			}
			ordklasseliste.Add(243, trekkliste);

			trekkliste = new SortedList();
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in konstruerTrekkliste(KONSTRUER_POS, 1))
			{
				trekkliste.Add((int)konstruert, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_IKKE_FORSLAG);
			}
			ordklasseliste.Add(242, trekkliste);

			// 245 and 246 share a list that mixes results by key. POS 10, POS 1 and 144 allow an
			// optional hyphen.
			trekkliste = new SortedList();
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in konstruerTrekkliste(KONSTRUER_POS, 10))
			{
				trekkliste.Add((int)konstruert, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_IKKE_FORSLAG);
			}
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in konstruerTrekkliste(KONSTRUER_POS, 1))
			{
				trekkliste.Add((int)konstruert, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_IKKE_FORSLAG);
			}
			trekkliste.Add(144, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_IKKE_FORSLAG);
			// Within that same list, 251, 252 and 253 require a hyphen. None of these literals may
			// coincide with a generated POS 10 or POS 1 key.
			trekkliste.Add(252, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_OBLIGATORISK);
			trekkliste.Add(251, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_OBLIGATORISK);
			trekkliste.Add(253, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_OBLIGATORISK);
			ordklasseliste.Add(246, trekkliste);
			ordklasseliste.Add(245, trekkliste);

			// The POS 1 ∩ GRAD 2 set plus the POS 10 set form one inner list. It is shared by four
			// literal outer tags and two generated outer sets.
			trekkliste = new SortedList();
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in filtrerTrekkliste(konstruerTrekkliste(KONSTRUER_POS, 1), KONSTRUER_GRAD, 2))
			{
				trekkliste.Add((int)konstruert, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_IKKE_FORSLAG);
			}
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in konstruerTrekkliste(KONSTRUER_POS, 10))
			{
				trekkliste.Add((int)konstruert, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_IKKE_FORSLAG);
			}
			ordklasseliste.Add(72, trekkliste);
			ordklasseliste.Add(244, trekkliste);
			ordklasseliste.Add(247, trekkliste);
			ordklasseliste.Add(239, trekkliste);
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in konstruerUBESTEMT_SUBST_IKKE_SUFFIXliste())
			{
				ordklasseliste.Add((int)konstruert, trekkliste);
			}
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in konstruerTrekkliste(KONSTRUER_SPES, 12))
			{
				ordklasseliste.Add((int)konstruert, trekkliste);
			}

			// Same inner sets as the list above, but every entry requires a hyphen after 241.
			trekkliste = new SortedList();
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in filtrerTrekkliste(konstruerTrekkliste(KONSTRUER_POS, 1), KONSTRUER_GRAD, 2))
			{
				trekkliste.Add((int)konstruert, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_OBLIGATORISK);
			}
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in konstruerTrekkliste(KONSTRUER_POS, 10))
			{
				trekkliste.Add((int)konstruert, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_OBLIGATORISK);
			}
			ordklasseliste.Add(241, trekkliste);

			trekkliste = new SortedList();
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in konstruerTrekkliste(KONSTRUER_POS, 10))
			{
				trekkliste.Add((int)konstruert, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_IKKE_FORSLAG);
			}
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in konstruerTrekkliste(KONSTRUER_POS, 12))
			{
				trekkliste.Add((int)konstruert, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_IKKE_FORSLAG);
			}
			ordklasseliste.Add(249, trekkliste);
			ordklasseliste.Add(250, trekkliste);

			trekkliste = new SortedList();
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in konstruerTrekkliste(KONSTRUER_POS, 10))
			{
				trekkliste.Add((int)konstruert, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_BEGGE_FORSLAG);
			}
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in filtrerTrekkliste(filtrerTrekkliste(konstruerTrekkliste(KONSTRUER_POS, 12), 
			                                                                                                       KONSTRUER_SPES, 5), 
			                                                                                     KONSTRUER_VFORM, 3))
			{
				trekkliste.Add((int)konstruert, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_BEGGE_FORSLAG);
			}
			ordklasseliste.Add(252, trekkliste);
			ordklasseliste.Add(251, trekkliste);
			ordklasseliste.Add(253, trekkliste);

			trekkliste = new SortedList();
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in konstruerTrekkliste(KONSTRUER_POS, 10))
			{
				trekkliste.Add((int)konstruert, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_VALGFRI_IKKE_FORSLAG);
			}
			ordklasseliste.Add(248, trekkliste);

			// Every tag with decoded SPES 10 becomes an outer key that forbids a hyphen before any
			// POS 10 tag. These keys are disjoint from the SUBST and SPES 12 outer keys because
			// their SPES differs.
			trekkliste = new SortedList();
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in konstruerTrekkliste(KONSTRUER_POS, 10))
			{
				trekkliste.Add((int)konstruert, Sammensetningsmanager.SAMMENSETNINGSTYPE.BINDESTREK_ULOVLIG);
			}
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg konstruert in konstruerTrekkliste(KONSTRUER_SPES, 10))
			{
				ordklasseliste.Add((int)konstruert, trekkliste);
			}

			posisjonsliste.Add(Sammensetningsmanager.ORDPOSISJON.SIST_I_ORD, ordklasseliste);
			// The ordinary branch goes in last. The root then holds exactly the two
			// SAMMENSETNINGSFORSOEK values that were added.
			beslutningstreRot.Add(Sammensetningsmanager.SAMMENSETNINGSFORSOEK.PROEV_VANLIG_SAMMENSETNING, posisjonsliste);
		}


		/// <summary>
		/// Scans every value of POSOgBoeyningstagg and keeps those whose field, chosen by
		/// konstruksjonskonstant, decodes to subtrekktype. For example, (KONSTRUER_SPES, 12) keeps
		/// tags whose dekodeSPES is 12. The result is in the order Enum.GetValues returns.
		/// </summary>
		private IEnumerable<NorskOrdklasseansvarlig.POSOgBoeyningstagg> konstruerTrekkliste(int konstruksjonskonstant, int subtrekktype)
		{
			List<NorskOrdklasseansvarlig.POSOgBoeyningstagg> returverdi = new List<NorskOrdklasseansvarlig.POSOgBoeyningstagg>();
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg posVerdi in Enum.GetValues(typeof(NorskOrdklasseansvarlig.POSOgBoeyningstagg)))
				leggKonstantTilReturverdi(returverdi, konstruksjonskonstant, subtrekktype, posVerdi);

			return returverdi;
		}

		/// <summary>
		/// Applies the same single-field test to an existing sequence instead of the whole enum.
		/// Chaining calls therefore narrows the set, so all conditions must hold. An empty input
		/// gives an empty list.
		/// </summary>
		private IEnumerable<NorskOrdklasseansvarlig.POSOgBoeyningstagg> filtrerTrekkliste(IEnumerable<NorskOrdklasseansvarlig.POSOgBoeyningstagg> enListe, 
		                                                             int konstruksjonskonstant,
		                                                             int enTrekktype)
		{
			List<NorskOrdklasseansvarlig.POSOgBoeyningstagg> returverdi = new List<NorskOrdklasseansvarlig.POSOgBoeyningstagg>();
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg posVerdi in enListe)
				leggKonstantTilReturverdi(returverdi, konstruksjonskonstant, enTrekktype, posVerdi);

			return returverdi;
		}

		/// <summary>
		/// Appends posVerdi to returverdi only if the selected decoded field equals enTrekktype. An
		/// unknown selector falls through the switch and adds nothing.
		/// </summary>
		private void leggKonstantTilReturverdi(List<NorskOrdklasseansvarlig.POSOgBoeyningstagg> returverdi, 
		                                       int konstruksjonskonstant,
		                                       int enTrekktype,
		                                       NorskOrdklasseansvarlig.POSOgBoeyningstagg posVerdi)
		{
			// A decoder is fetched for every candidate value, so a full scan calls
			// hentOrdklasseansvarlig once per enum member.
			Ordklasseansvarlig ordklasseansvarlig = hentOrdklasseansvarlig();

			switch (konstruksjonskonstant)
			{
				case KONSTRUER_POS:
					if (ordklasseansvarlig.dekodePOS((int)posVerdi) == enTrekktype)
						returverdi.Add(posVerdi);
					break;
				case KONSTRUER_SPES:
					if (ordklasseansvarlig.dekodeSPES((int)posVerdi) == enTrekktype)
						returverdi.Add(posVerdi);
					break;
				case KONSTRUER_GRAD:
					if (ordklasseansvarlig.dekodeGRAD((int)posVerdi) == enTrekktype)
						returverdi.Add(posVerdi);
					break;
				case KONSTRUER_VFORM:
					if (ordklasseansvarlig.dekodeVFORM((int)posVerdi) == enTrekktype)
						returverdi.Add(posVerdi);
					break;
			}
		}

		/// <summary>
		/// Returns tags whose decoded POS is 10, FORM 2, NUM 2 and SPES 0. The enum is rescanned on
		/// each call, so every call returns a new list.
		/// </summary>
		private ArrayList konstruerUBESTEMT_SUBST_IKKE_SUFFIXliste()
		{
			ArrayList returverdi = new ArrayList();
			Ordklasseansvarlig ordklasseansvarlig = hentOrdklasseansvarlig();
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg posVerdi in Enum.GetValues(typeof(NorskOrdklasseansvarlig.POSOgBoeyningstagg)))
			{
				if (ordklasseansvarlig.dekodePOS((int)posVerdi) == 10 &&
				    ordklasseansvarlig.dekodeFORM((int)posVerdi) == 2 &&
				    ordklasseansvarlig.dekodeNUM((int)posVerdi) == 2 &&
				    ordklasseansvarlig.dekodeSPES((int)posVerdi) == 0)
				{
					returverdi.Add(posVerdi);
				}
			}
			return returverdi;
		}

		/// <summary>
		/// Like the SUBST list but with POS taken from posType and no SPES condition. For posType
		/// 10 it therefore includes every tag the SUBST list returns.
		/// </summary>
		private ArrayList konstruerUBESTEMT_POS_IKKE_SUFFIXliste(int posType)
		{
			ArrayList returverdi = new ArrayList();
			Ordklasseansvarlig ordklasseansvarlig = hentOrdklasseansvarlig();
			foreach (NorskOrdklasseansvarlig.POSOgBoeyningstagg posVerdi in Enum.GetValues(typeof(NorskOrdklasseansvarlig.POSOgBoeyningstagg)))
			{
				if (ordklasseansvarlig.dekodePOS((int)posVerdi) == posType &&
				    ordklasseansvarlig.dekodeFORM((int)posVerdi) == 2 &&
				    ordklasseansvarlig.dekodeNUM((int)posVerdi) == 2)
				{
					returverdi.Add(posVerdi);
				}
			}
			return returverdi;
		}
		
		/// <summary>
		/// Every helper obtains its decoder through this method, so all tag decoding during the
		/// tree build uses ORDLISTEID.BOKMAAL.
		/// </summary>
		private Ordklasseansvarlig hentOrdklasseansvarlig()
		{
			return Ordklasseansvarlig.konstruerOrdklasseansvarlig(ORDLISTEID.BOKMAAL);
		} 
	}
}
