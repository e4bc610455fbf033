/*
 * Builds the whole support configuration as one tree of DTOs: main components hold components,
 * components hold issue categories and attachment sources, and categories hold ordered
 * clarification questions. Each component is assembled in its own brace-scoped block whose locals
 * reuse the same names. The result is then wrapped in a MainComponentDto together with one of two
 * comma-joined platform filter strings computed at the start. Two factories created at the top are
 * shared by every question in every block. The thirteen main components are finally added to one
 * list in a fixed order, and that list, inside a ConfigurationDto, is the only thing handed back.
 */
using System;
using System.Collections.Generic;
using DorleVan.Infrastructure.Configuration.DataTransferObjects;
using DorleVan.Infrastructure.Configuration.Simulation;
using DorleVan.Domain.Contexts.Configuration.Component.Clarification;
using static DorleVan.Domain.Contexts.DiagnosisDeviceInformation.Platform;
using DorleVan.Domain.Contexts.TicketData.Attachments;


namespace DorleVan.Infrastructure.Configuration.Input
{


	public partial class BaseConfigurationData : ConfigurationData
	{


		/// <summary>
		/// Returns a newly built ConfigurationDto on every call. Nothing is cached and no field of
		/// this object is read or written, so each call allocates the full tree again and two calls
		/// give distinct instances with equal content. The blocks run top to bottom, but the order
		/// of main components in the result is set by the list filled at the end, not by the order
		/// in which they are built here.
		/// </summary>
		public override ConfigurationDto GetConfigurationDto()
		{


			// One factory instance builds every ClarificationDto in the method. The question keys
			// it receives ("1", "2", ...) restart in each category. They are unique only within
			// one category's list, so question "3" exists in many categories and is pinned down
			// only together with its category key.
			ClarificationDtoFactory clarificationDtoFactory = new ClarificationDtoFactory();
			// Shared by every free-text question that calls Create, with or without a
			// SystemProviderForAnswer argument. Some questions construct ClarificationInputTypeDto
			// directly instead, and both forms are mixed inside single categories: in XD_EINSTIEG,
			// question "5" uses this factory and question "6" uses the constructor.
			ClarificationInputTypeDtoFactory clarificationInputTypeDtoFactory = new ClarificationInputTypeDtoFactory();

			// Three platform filter names, reachable unqualified through the using static import
			// of Platform. The next line keeps only the first two, so the shell platform's filter
			// name appears in axDomain but never in onlyHandheldDomain.
			string[] platforms = new string[] { GarritecDiagnosisPad1.FilterName, GarritecDiagnosisPad2.FilterName, OpenShell.FilterName};
			string[] onlyHandheldPlatforms = new string[] { GarritecDiagnosisPad1.FilterName, GarritecDiagnosisPad2.FilterName};
			// string.Join places a bare comma between entries, with no spaces. If the filter names
			// were A, B and C, axDomain would be "A,B,C" and onlyHandheldDomain "A,B", so code
			// reading these strings splits on "," alone. Six main components use axDomain: the
			// three-component group that bundles XD, DAS and HHTWIN, plus XUS, AKT, PDFC, CA and
			// VCI.
			string axDomain = string.Join(",", platforms);
			// Seven main components get this two-entry string: CAN, UC, PDI, SCOPE, SCOPE NVH,
			// HMS990 and WXU. None of their domain strings contains the third filter name from the
			// platforms array.
			string onlyHandheldDomain = string.Join(",", onlyHandheldPlatforms);

			// This list gathers XD, DAS and HHTWIN. All three end up under the single "GARRITEC"
			// main component built after the HHTWIN block.
			List<ComponentDto> componentDtos = new List<ComponentDto>();
			// Declared outside the block so it outlives it; the same variable is assigned again
			// for DAS and for HHTWIN. Reassigning it does not disturb earlier entries. Each
			// component is added to componentDtos before the next assignment, and the list keeps
			// its own reference to every added object.
			ComponentDto xdResults;
			{
				// The component key, display name and image file are plain literals, whereas
				// category names come from ResxHelper .Key members. Every category key in this
				// file begins with its component key and an underscore, as in "XD_KURZTEST". That
				// includes SCOPE_NVH, whose keys also start with "SCOPE_", so a prefix test on
				// "SCOPE_" would match the categories of both SCOPE and SCOPE_NVH.
				string componentKey = "XD";
				string componentName = "GARRITEC Diagnosis";
				string imageFileName = "xd.svg";
				bool needsVehicleData = true;
				// Categories are kept in the order they are added, and that is the order the
				// ComponentDto receives. XD ends up with seven categories. Like every component in
				// this method, its last one is keyed with the suffix _SONSTIGES.
				List<IssueCategoryDto> categoriesForXd = new List<IssueCategoryDto>();
				{
					// An alias, not a copy: adding to subCategoriesForXd fills categoriesForXd,
					// which is the list later passed to the ComponentDto. Every component block
					// below uses the same alias-then-add pattern.
					List<IssueCategoryDto> subCategoriesForXd = categoriesForXd;
					{
						// Each category sits in its own brace block so that key, name and
						// clarificationDtos can be declared again in the next block. Sibling
						// scopes may reuse local names in C#, while a name already declared in an
						// enclosing scope may not be redeclared.
						string key = "XD_EINSTIEG";
						string name = ResxHelper.XD.XD_.FzgFestlegung_VIN_lesen.Key;
						// Questions "1" to "4" use ClarificationYesNoTypeDto and "5" and "6" take
						// free text; the final bool argument is true on all six. XD_KURZTEST,
						// XD_SGDIAG and XD_IBABLAUF repeat this exact six-question shape with
						// their own ResxHelper members, so the four lists stay alike only if edits
						// are copied by hand.
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.XD.XD_.FzgFestlegung_VIN_lesen.FzgFestlegung_VIN_lesen_Ist_die_Verbindung_zum_VCI_vorhanden.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("2", ResxHelper.XD.XD_.FzgFestlegung_VIN_lesen.FzgFestlegung_VIN_lesen_Ist_die_Verbindung_zum_VCI_stabil.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("3", ResxHelper.XD.XD_.FzgFestlegung_VIN_lesen.FzgFestlegung_VIN_lesen_Tritt_das_Problem_auch_mit_einem_anderen_Geraet_auf.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("4", ResxHelper.XD.XD_.FzgFestlegung_VIN_lesen.FzgFestlegung_VIN_lesen_Tritt_das_Problem_auch_auf_wenn_das_VCI_mit.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("5", ResxHelper.XD.XD_.FzgFestlegung_VIN_lesen.FzgFestlegung_VIN_lesen_Bitte_geben_Sie_die_Endkundenbeanstandung_an.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("6", ResxHelper.XD.XD_.FzgFestlegung_VIN_lesen.FzgFestlegung_VIN_lesen_Bitte_beschreiben_Sie_die_Schritte_die_bisher.Key, new ClarificationInputTypeDto(), true),

						};
						// The five arguments after the question list are positional here. The
						// named locals used in later blocks show their order: canBeMainCategory,
						// supportsSendScreenShots, supportsSendOtherAttachments, the
						// ClarificationPredictionDto, and a final string. This category therefore
						// sets all three flags false and passes null for both the prediction and
						// the string.
						subCategoriesForXd.Add(new IssueCategoryDto(key, name, clarificationDtos, false, false, false, null, null));
					}

					{
						string key = "XD_KURZTEST";
						string name = ResxHelper.XD.XD_.Kurztest.Key;
						// Same six-question layout as XD_EINSTIEG: yes/no "1" to "4", then free
						// text "5" via the factory and "6" via the constructor, all passing true.
						// Only the ResxHelper branch, Kurztest, differs.
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.XD.XD_.Kurztest.Kurztest_Ist_die_Verbindung_zum_VCI_vorhanden.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("2", ResxHelper.XD.XD_.Kurztest.Kurztest_Ist_die_Verbindung_zum_VCI_stabil.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("3", ResxHelper.XD.XD_.Kurztest.Kurztest_Tritt_das_Problem_auch_mit_einem_anderen_Geraet_auf.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("4", ResxHelper.XD.XD_.Kurztest.Kurztest_Tritt_das_Problem_auch_auf_wenn_das_VCI_mit.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("5", ResxHelper.XD.XD_.Kurztest.Kurztest_Bitte_geben_Sie_die_Endkundenbeanstandung_an.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("6", ResxHelper.XD.XD_.Kurztest.Kurztest_Bitte_beschreiben_Sie_die_Schritte_die_bisher.Key, new ClarificationInputTypeDto(), true),

						};
						subCategoriesForXd.Add(new IssueCategoryDto(key, name, clarificationDtos, false, false, false, null, null));
					}

					{
						// Third category of the same six-question shape, drawing its texts from
						// the SGDiagnose branch of ResxHelper. Its flags are all false, and it
						// passes null prediction and null final string, like XD_EINSTIEG and
						// XD_KURZTEST.
						string key = "XD_SGDIAG";
						string name = ResxHelper.XD.XD_.SGDiagnose.Key;
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.XD.XD_.SGDiagnose.SGDiagnose_Ist_die_Verbindung_zum_VCI_vorhanden.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("2", ResxHelper.XD.XD_.SGDiagnose.SGDiagnose_Ist_die_Verbindung_zum_VCI_stabil.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("3", ResxHelper.XD.XD_.SGDiagnose.SGDiagnose_Tritt_das_Problem_auch_mit_einem_anderen_Geraet_auf.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("4", ResxHelper.XD.XD_.SGDiagnose.SGDiagnose_Tritt_das_Problem_auch_auf_wenn_das_VCI_mit.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("5", ResxHelper.XD.XD_.SGDiagnose.SGDiagnose_Bitte_geben_Sie_die_Endkundenbeanstandung_an.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("6", ResxHelper.XD.XD_.SGDiagnose.SGDiagnose_Bitte_beschreiben_Sie_die_Schritte_die_bisher.Key, new ClarificationInputTypeDto(), true),
						};
						subCategoriesForXd.Add(new IssueCategoryDto(key, name, clarificationDtos, false, false, false, null, null));
					}

					{
						// Fourth and last of the six-question XD categories. Its question list
						// matches the three before it, but its flags differ, as the Add call below
						// shows.
						string key = "XD_IBABLAUF";
						string name = ResxHelper.XD.XD_.SGAnpassungenInbetriebnahme.Key;
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.XD.XD_.SGAnpassungenInbetriebnahme.SGAnpassungenInbetriebnahme_Ist_die_Verbindung_zum_VCI_vorhanden.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("2", ResxHelper.XD.XD_.SGAnpassungenInbetriebnahme.SGAnpassungenInbetriebnahme_Ist_die_Verbindung_zum_VCI_stabil.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("3", ResxHelper.XD.XD_.SGAnpassungenInbetriebnahme.SGAnpassungenInbetriebnahme_Tritt_das_Problem_auch_mit_einem_anderen_Geraet_auf.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("4", ResxHelper.XD.XD_.SGAnpassungenInbetriebnahme.SGAnpassungenInbetriebnahme_Tritt_das_Problem_auch_auf_wenn_das_VCI_mit.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("5", ResxHelper.XD.XD_.SGAnpassungenInbetriebnahme.SGAnpassungenInbetriebnahme_Bitte_geben_Sie_die_Endkundenbeanstandung_an.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("6", ResxHelper.XD.XD_.SGAnpassungenInbetriebnahme.SGAnpassungenInbetriebnahme_Bitte_beschreiben_Sie_die_Schritte_die_bisher.Key, new ClarificationInputTypeDto(), true),
						};
						// Positionally this passes canBeMainCategory = true and
						// supportsSendScreenShots = true, with supportsSendOtherAttachments =
						// false. It is the only category in the whole configuration with either of
						// the first two flags set; every other category passes false for both.
						subCategoriesForXd.Add(new IssueCategoryDto(key, name, clarificationDtos, true, true, false, null, null));
					}

					{
						// FBS4_A asks four questions of three types: free text for "1", a five-way
						// multiple choice for "2", a four-item checklist for "3" and free text
						// again for "4". All four pass true, and it is the only place
						// ClarificationChecklistTypeDto appears in the file.
						string key = "XD_FBS4_A";
						string name = ResxHelper.XD.XD_.FBS4_FahrzeugAnwesendMelden.Key;
						// Question "2" lists its five choices through .Key members and passes null
						// as the second constructor argument, as every multiple-choice question
						// here does. The prediction rules built below refer to answers of this
						// question, so adding, removing or reordering its choices has to be
						// matched there.
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.XD.XD_.FBS4_FahrzeugAnwesendMelden.FBS4_FahrzeugAnwesendMelden_Angaben_zum_Auftrag_Reparatur_Auftragsnummer.Key, new ClarificationInputTypeDto(), true),
							clarificationDtoFactory.Create("2", ResxHelper.XD.XD_.FBS4_FahrzeugAnwesendMelden.FBS4_FahrzeugAnwesendMelden_Begruendung.Key, new ClarificationMultipleChoiceTypeDto(new List<string>(){
								ResxHelper.XD.XD_.FBS4_FahrzeugAnwesendMelden.FBS4_FahrzeugAnwesendMelden_Begruendung_MultipleChoice_No_key_vehicle_at_workshop.Key,
								ResxHelper.XD.XD_.FBS4_FahrzeugAnwesendMelden.FBS4_FahrzeugAnwesendMelden_Begruendung_MultipleChoice_No_key_will_go_on_site.Key,
								ResxHelper.XD.XD_.FBS4_FahrzeugAnwesendMelden.FBS4_FahrzeugAnwesendMelden_Begruendung_MultipleChoice_auction_vehicle_at_workshop.Key,
								ResxHelper.XD.XD_.FBS4_FahrzeugAnwesendMelden.FBS4_FahrzeugAnwesendMelden_Begruendung_MultipleChoice_auction_vehicle_will_go_on_site.Key,
								ResxHelper.XD.XD_.FBS4_FahrzeugAnwesendMelden.FBS4_FahrzeugAnwesendMelden_Begruendung_MultipleChoice_No_key_stock_vehicle.Key
							},null), true),
							clarificationDtoFactory.Create("3", ResxHelper.XD.XD_.FBS4_FahrzeugAnwesendMelden.FBS4_FahrzeugAnwesendMelden_Checkliste.Key, new ClarificationChecklistTypeDto(new List<string>{
								ResxHelper.XD.XD_.FBS4_FahrzeugAnwesendMelden.FBS4_FahrzeugAnwesendMelden_Checkliste_Teileverfuegbarkeit_geprueft.Key,
								ResxHelper.XD.XD_.FBS4_FahrzeugAnwesendMelden.FBS4_FahrzeugAnwesendMelden_Checkliste_Nachdem_DRT_Formular_archivieren.Key,
								ResxHelper.XD.XD_.FBS4_FahrzeugAnwesendMelden.FBS4_FahrzeugAnwesendMelden_Checkliste_Nachdem_Anwesend_melden_Rueckmeldung.Key,
								ResxHelper.XD.XD_.FBS4_FahrzeugAnwesendMelden.FBS4_FahrzeugAnwesendMelden_Checkliste_Wenn_die_Schluessel_angelernt_wurden.Key})
							, true),
							clarificationDtoFactory.Create("4", ResxHelper.XD.XD_.FBS4_FahrzeugAnwesendMelden.FBS4_FahrzeugAnwesendMelden_Verantwortlichen_Serviceleiter.Key, new ClarificationInputTypeDto(), true),


						};
						// From here on, named locals replace bare true/false arguments, which
						// makes the positional order of IssueCategoryDto visible: main-category
						// flag, then screenshots, then other attachments.
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						// The only category in the configuration that sets
						// supportsSendOtherAttachments to true. XD_IBABLAUF, the other category
						// with any flag set, leaves this one false.
						bool supportsSendOtherAttachments = true;
						// Each rule pairs a list of question/answer conditions with one
						// PredictionDto. All five rules here test only question "2", each with a
						// single answer value, and each value from "0" to "4" appears in exactly
						// one rule, one per choice of that five-option question.
						List<QuestionAnswerPredictionsDto> questionAnswerPredictions = new List<QuestionAnswerPredictionsDto>();
                        // Trace: answers "0", "2" and "4" lead to PredictionDto(29,192,3), while
                        // "1" and "3" lead to PredictionDto(29,194,3). The first and last
                        // arguments are the same in all five rules and only the middle one
                        // alternates. A sixth choice added to question "2" would have no rule
                        // here.
                        questionAnswerPredictions.Add(new QuestionAnswerPredictionsDto(new List<QuestionAnswersDto>(){ new QuestionAnswersDto("2", "0") },new PredictionDto(29,192,3)));
                        questionAnswerPredictions.Add(new QuestionAnswerPredictionsDto(new List<QuestionAnswersDto>(){ new QuestionAnswersDto("2", "1") },new PredictionDto(29,194,3)));
                        questionAnswerPredictions.Add(new QuestionAnswerPredictionsDto(new List<QuestionAnswersDto>(){ new QuestionAnswersDto("2", "2") },new PredictionDto(29,192,3)));
                        questionAnswerPredictions.Add(new QuestionAnswerPredictionsDto(new List<QuestionAnswersDto>(){ new QuestionAnswersDto("2", "3") },new PredictionDto(29,194,3)));
                        questionAnswerPredictions.Add(new QuestionAnswerPredictionsDto(new List<QuestionAnswersDto>(){ new QuestionAnswersDto("2", "4") },new PredictionDto(29,192,3)));
                        // Wraps the rule list. This is the only ClarificationPredictionDto in the
                        // file; every other category passes null in this position.
                        ClarificationPredictionDto clarificationPredictionDto = new ClarificationPredictionDto(questionAnswerPredictions);
						// "FBS4" fills the last constructor argument, which every other category
						// leaves null. It is a separate literal from the category key "XD_FBS4_A",
						// so renaming one leaves the other unchanged.
						subCategoriesForXd.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments,clarificationPredictionDto,"FBS4"));
					}


					{
						// XD_DRUCK asks eight questions, the most of any category in this file.
						// Questions "1" to "3" are multiple choice with two, two and three
						// options. Those options are ResxHelper members used directly, without the
						// .Key suffix that the question texts use.
						string key = "XD_DRUCK";
						string name = ResxHelper.XD.XD_.Drucken.Key;
						// Questions "5" and "7" pass false as the final argument and the other six
						// pass true. Free text is "4", "5" and "7"; yes/no is "6" and "8". Moving
						// a question means renumbering its string key by hand, because keys are
						// literals and not positions.
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.XD.XD_.Drucken.Drucken_Wie_wurde_der_Druck_ausgeloest.Key, new ClarificationMultipleChoiceTypeDto(new List<string>(){
							  ResxHelper.XD.XD_.Drucken.Drucken_Wie_wurde_der_Druck_ausgeloest.Druckdialog,
							  ResxHelper.XD.XD_.Drucken.Drucken_Wie_wurde_der_Druck_ausgeloest.direktes_Drucken,
							},null), true),//Wie wurde der Druck ausgelöst?
							clarificationDtoFactory.Create("2", ResxHelper.XD.XD_.Drucken.Drucken_Welche_Variante_wollten_Sie_verwenden.Key, new ClarificationMultipleChoiceTypeDto(new List<string>(){
								ResxHelper.XD.XD_.Drucken.Drucken_Welche_Variante_wollten_Sie_verwenden.PDF,
								ResxHelper.XD.XD_.Drucken.Drucken_Welche_Variante_wollten_Sie_verwenden.PDF_und_Papier,
							},null), true),//Welche Variante wollten Sie verwenden?
							clarificationDtoFactory.Create("3", ResxHelper.XD.XD_.Drucken.Drucken_Welcher_Drucker_ist_als_Standard_konfiguriert.Key, new ClarificationMultipleChoiceTypeDto(new List<string>(){
								ResxHelper.XD.XD_.Drucken.Drucken_Welcher_Drucker_ist_als_Standard_konfiguriert.PDF,
								ResxHelper.XD.XD_.Drucken.Drucken_Welcher_Drucker_ist_als_Standard_konfiguriert.Papier,
								ResxHelper.XD.XD_.Drucken.Drucken_Welcher_Drucker_ist_als_Standard_konfiguriert.Weiss_nicht,
							},null), true),//Welcher Drucker ist als Standard konfiguriert?
							clarificationDtoFactory.Create("4", ResxHelper.XD.XD_.Drucken.Drucken_Seit_wann_tritt_der_Fehler_auf.Key, new ClarificationInputTypeDto(), true),
							clarificationDtoFactory.Create("5", ResxHelper.XD.XD_.Drucken.Drucken_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key, new ClarificationInputTypeDto(), false),
							clarificationDtoFactory.Create("6", ResxHelper.XD.XD_.Drucken.Drucken_Haben_andere_Geraete_in_der_Werkstatt_dasselbe_Problem.Key, new ClarificationYesNoTypeDto(), true),//Haben andere Geräte in der Werkstatt dasselbe Problem?
							clarificationDtoFactory.Create("7", ResxHelper.XD.XD_.Drucken.Drucken_Falls_Sie_einen_Ausdruck_auf_Papier_wollten.Key, new ClarificationInputTypeDto(), false),
							clarificationDtoFactory.Create("8", ResxHelper.XD.XD_.Drucken.Drucken_Falls_Diagnosis_Pdf_Printer_verwendet_wird.Key, new ClarificationYesNoTypeDto(), true),
						};
						// Although this category is about printing, all three flags are false.
						// These flags are per category and are separate values from the
						// component-level AttachmentInfoDto list built further down.
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForXd.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						// Closes the XD list. DAS and HHTWIN end with a catch-all category of the
						// same three-question, all-free-text shape; the other components'
						// catch-alls have two questions.
						string key = "XD_SONSTIGES";
						string name = ResxHelper.XD.XD_.Sonstiges.Key;
						// All three questions take free text via the factory; only "3" passes
						// false as the last argument.
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.XD.XD_.Sonstiges.Sonstiges_Bitte_geben_Sie_die_Endkundenbeanstandung_an.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("2", ResxHelper.XD.XD_.Sonstiges.Sonstiges_Bitte_beschreiben_Sie_die_Schritte_die_bisher.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("3", ResxHelper.XD.XD_.Sonstiges.Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key, clarificationInputTypeDtoFactory.Create(), false),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForXd.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}


					// Attachment sources belong to the component, not to a category. Their keys
					// restart at "1" in every component, so "1" names a different source in each.
					List<AttachmentInfoDto> attachmentInfos = new List<AttachmentInfoDto>();
					{
						// Key "1" is the support-package entry and "2" the pattern entry. That
						// pairing holds in every component with both kinds except PDI, where the
						// two are swapped.
						string key = "1";
						AttachmentInfoType type = AttachmentInfoType
							.SupportPackage;
						// A support package source is given by name, not by path. The same name,
						// "DIAGNOSIS_OC", is used by DAS and HHTWIN.
						string source = "DIAGNOSIS_OC";
						// All three limits are null for this source: no time window, no
						// repair-order count and no size cap. Across the whole file, only pattern
						// sources set disableAttachmentAfter, and no source sets the repair-order
						// count or the size limit.
						TimeSpan? disableAttachmentAfter = null;
						int? disableAttachmentAfterRepairOrdersCount = null;
						long? maxFileSizeInBytes = null;
						attachmentInfos.Add(new AttachmentInfoDto(key, type, source, disableAttachmentAfter, disableAttachmentAfterRepairOrdersCount, maxFileSizeInBytes));
					}
					{
						string key = "2";
						AttachmentInfoType type = AttachmentInfoType
							.Pattern;
						// This is a wildcard file pattern, not a single file: it matches any
						// screenshot whose name ends in "_DorleVanSupport_Screenshot.png" in that
						// folder. The verbatim string keeps the backslashes literal.
						string source = @"C:\ProgramData\Bradeto-Dorberio\UserData\temp\XD_MB\*_DorleVanSupport_Screenshot.png";
						// new TimeSpan(1, 0, 0) is 1 hour, 0 minutes and 0 seconds, so this source
						// is disabled after one hour. The other pattern screenshot sources in
						// this file use the same value.
						TimeSpan? disableAttachmentAfter = new TimeSpan(1, 0, 0);
						// Of the three limits, only the time window is set for this pattern
						// source; the count and size stay null, as they do everywhere in the file.
						int? disableAttachmentAfterRepairOrdersCount = null;
						long? maxFileSizeInBytes = null;
						attachmentInfos.Add(new AttachmentInfoDto(key, type, source, disableAttachmentAfter, disableAttachmentAfterRepairOrdersCount, maxFileSizeInBytes));
					}
					// needsVehicleData is true for XD. The images named here must exist wherever
					// the UI resolves them.
					xdResults = new ComponentDto(componentKey, componentName, imageFileName, needsVehicleData, categoriesForXd, new AttachmentInfoListDto(attachmentInfos));
				}

				// Added after the inner block closes. attachmentInfos is already out of scope at
				// this point, so xdResults is the one value carrying the finished component out.
				// XD becomes index 0 of componentDtos.
				componentDtos.Add(xdResults);
			}

			{
				// DAS keeps its own literals for key, name and image, but its two attachment
				// entries copy XD's entry for entry: the same support-package name, the same
				// screenshot pattern and the same one-hour window.
				string componentKey = "DAS";
				string componentName = "DAS";
				string imageFileName = "das.svg";
				// needsVehicleData is true for XD, DAS, HHTWIN, CAN, AKT, SCOPE and SCOPE_NVH, and
				// false for XUS, UC, PDFC, PDI, CA, VCI, HMS990 and WXU.
				bool needsVehicleData = true;
				List<IssueCategoryDto> categoriesForDas = new List<IssueCategoryDto>();
				{
					// Aliases categoriesForDas, like the XD alias above. The same alias name is
					// declared again for the HHTWIN list in a separate scope.
					List<IssueCategoryDto> subCategoriesForDas = categoriesForDas;
					{
						string key = "DAS_DIAG";
						string name = ResxHelper.XD.DAS_.Diagnose.Key;
						// Question "1" picks one of four options whose member names match the
						// ResxHelper branches of four XD categories. Yes/no "2" to "5" and free
						// text "6" and "7" follow, all passing true. HHTWIN_DIAG repeats this list
						// under HHTWIN_ keys.
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.XD.DAS_.Diagnose.Diagnose_An_welcher_Stelle_der_Diagnose_tritt_das_Problem_auf.Key, new ClarificationMultipleChoiceTypeDto(new List<string>(){
								ResxHelper.XD.DAS_.Diagnose.Diagnose_An_welcher_Stelle_der_Diagnose_tritt_das_Problem_auf.FzgFestlegung_VIN_lesen,
								ResxHelper.XD.DAS_.Diagnose.Diagnose_An_welcher_Stelle_der_Diagnose_tritt_das_Problem_auf.Kurztest,
								ResxHelper.XD.DAS_.Diagnose.Diagnose_An_welcher_Stelle_der_Diagnose_tritt_das_Problem_auf.SGDiagnose,
								ResxHelper.XD.DAS_.Diagnose.Diagnose_An_welcher_Stelle_der_Diagnose_tritt_das_Problem_auf.SGAnpassungenInbetriebnahme,
							}, null), true),
							clarificationDtoFactory.Create("2", ResxHelper.XD.DAS_.Diagnose.Diagnose_Ist_die_Verbindung_zum_VCI_vorhanden.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("3", ResxHelper.XD.DAS_.Diagnose.Diagnose_Ist_die_Verbindung_zum_VCI_stabil.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("4", ResxHelper.XD.DAS_.Diagnose.Diagnose_Tritt_das_Problem_auch_mit_einem_anderen_Geraet_auf.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("5", ResxHelper.XD.DAS_.Diagnose.Diagnose_Tritt_das_Problem_auch_auf_wenn_das_VCI_mit.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("6", ResxHelper.XD.DAS_.Diagnose.Diagnose_Bitte_geben_Sie_die_Endkundenbeanstandung_an.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("7", ResxHelper.XD.DAS_.Diagnose.Diagnose_Bitte_beschreiben_Sie_die_Schritte_die_bisher.Key, clarificationInputTypeDtoFactory.Create(), true),

						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						// Named locals are all false, so DAS_DIAG carries no flag, no prediction
						// and no final string. The same holds for every category from here to the
						// end of the method.
						subCategoriesForDas.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						string key = "DAS_DRUCK";
						string name = ResxHelper.XD.DAS_.Drucken.Key;
						// Seven questions, with a different order from XD_DRUCK: free text "1" and
						// yes/no "2" come before the two multiple-choice questions "3" and "4".
						// Questions "5" and "7" pass false. HHTWIN_DRUCK repeats this exact list.
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.XD.DAS_.Drucken.Drucken_Seit_wann_tritt_der_Fehler_auf.Key, new ClarificationInputTypeDto(), true),
							clarificationDtoFactory.Create("2", ResxHelper.XD.DAS_.Drucken.Drucken_Haben_andere_Geraete_in_der_Werkstatt_dasselbe_Problem.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("3", ResxHelper.XD.DAS_.Drucken.Drucken_Welche_Funktion_wurde_verwendet.Key, new ClarificationMultipleChoiceTypeDto(new List<string>(){
								ResxHelper.XD.DAS_.Drucken.Drucken_Welche_Funktion_wurde_verwendet.Drucker,
								ResxHelper.XD.DAS_.Drucken.Drucken_Welche_Funktion_wurde_verwendet.Speichern_in_Datei,
							}, null), true),
							clarificationDtoFactory.Create("4", ResxHelper.XD.DAS_.Drucken.Drucken_Welcher_Drucker_ist_als_Standard_konfiguriert.Key, new ClarificationMultipleChoiceTypeDto(new List<string>(){
								ResxHelper.XD.DAS_.Drucken.Drucken_Welcher_Drucker_ist_als_Standard_konfiguriert.PDF,
								ResxHelper.XD.DAS_.Drucken.Drucken_Welcher_Drucker_ist_als_Standard_konfiguriert.Papier,
								ResxHelper.XD.DAS_.Drucken.Drucken_Welcher_Drucker_ist_als_Standard_konfiguriert.Weiss_nicht,
							}, null), true),
							clarificationDtoFactory.Create("5", ResxHelper.XD.DAS_.Drucken.Drucken_Falls_Sie_einen_Ausdruck_auf_Papier_wollten.Key, new ClarificationInputTypeDto(), false),
							clarificationDtoFactory.Create("6", ResxHelper.XD.DAS_.Drucken.Drucken_Falls_Diagnosis_Pdf_Printer_verwendet_wird.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("7", ResxHelper.XD.DAS_.Drucken.Drucken_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key, new ClarificationInputTypeDto(), false),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForDas.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						string key = "DAS_SONSTIGES";
						string name = ResxHelper.XD.DAS_.Sonstiges.Key;
						// Three free-text questions via the factory, with only "3" passing false,
						// the same shape as XD_SONSTIGES.
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.XD.DAS_.Sonstiges.Sonstiges_Bitte_geben_Sie_die_Endkundenbeanstandung_an.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("2", ResxHelper.XD.DAS_.Sonstiges.Sonstiges_Bitte_beschreiben_Sie_die_Schritte_die_bisher.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("3", ResxHelper.XD.DAS_.Sonstiges.Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key, clarificationInputTypeDtoFactory.Create(), false),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForDas.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}


					// A fresh list for DAS with the same two entries as XD; the entries are built
					// anew rather than shared, so later changes to one component's list do not
					// reach the other.
					List<AttachmentInfoDto> attachmentInfos = new List<AttachmentInfoDto>();
					{
						string key = "1";
						AttachmentInfoType type = AttachmentInfoType
							.SupportPackage;
						string source = "DIAGNOSIS_OC";
						TimeSpan? disableAttachmentAfter = null;
						int? disableAttachmentAfterRepairOrdersCount = null;
						long? maxFileSizeInBytes = null;
						attachmentInfos.Add(new AttachmentInfoDto(key, type, source, disableAttachmentAfter, disableAttachmentAfterRepairOrdersCount, maxFileSizeInBytes));
					}
					{
						string key = "2";
						AttachmentInfoType type = AttachmentInfoType
							.Pattern;
						string source = @"C:\ProgramData\Bradeto-Dorberio\UserData\temp\XD_MB\*_DorleVanSupport_Screenshot.png";
						TimeSpan? disableAttachmentAfter = new TimeSpan(1, 0, 0);
						int? disableAttachmentAfterRepairOrdersCount = null;
						long? maxFileSizeInBytes = null;
						attachmentInfos.Add(new AttachmentInfoDto(key, type, source, disableAttachmentAfter, disableAttachmentAfterRepairOrdersCount, maxFileSizeInBytes));
					}

					// xdResults now holds the DAS component. Because it is added at once, the XD
					// component stays at index 0 of componentDtos and DAS lands at index 1.
					xdResults = new ComponentDto(componentKey, componentName, imageFileName, needsVehicleData, categoriesForDas, new AttachmentInfoListDto(attachmentInfos));
					componentDtos.Add(xdResults);
				}

			}

			{
				// HHTWIN mirrors DAS block for block: three categories with matching question
				// lists under HHTWIN_ ResxHelper keys, and attachment entries identical to those
				// of XD and DAS.
				string componentKey = "HHTWIN";
				string componentName = "HHTWin";
				string imageFileName = "hhtwin.svg";
				bool needsVehicleData = true;
				List<IssueCategoryDto> categoriesForHHtWin = new List<IssueCategoryDto>();
				{
					// This alias carries the DAS name but points at categoriesForHHtWin. The
					// earlier alias of that name lived in a sibling scope that has already closed,
					// so the two do not clash.
					List<IssueCategoryDto> subCategoriesForDas = categoriesForHHtWin;
					{
						string key = "HHTWIN_DIAG";
						string name = ResxHelper.XD.HHTWIN_.Diagnose.Key;
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.XD.HHTWIN_.Diagnose.Diagnose_An_welcher_Stelle_der_Diagnose_tritt_das_Problem_auf.Key, new ClarificationMultipleChoiceTypeDto(new List<string>(){
								ResxHelper.XD.HHTWIN_.Diagnose.Diagnose_An_welcher_Stelle_der_Diagnose_tritt_das_Problem_auf.FzgFestlegung_VIN_lesen,
								ResxHelper.XD.HHTWIN_.Diagnose.Diagnose_An_welcher_Stelle_der_Diagnose_tritt_das_Problem_auf.Kurztest,
								ResxHelper.XD.HHTWIN_.Diagnose.Diagnose_An_welcher_Stelle_der_Diagnose_tritt_das_Problem_auf.SGDiagnose,
								ResxHelper.XD.HHTWIN_.Diagnose.Diagnose_An_welcher_Stelle_der_Diagnose_tritt_das_Problem_auf.SGAnpassungenInbetriebnahme,
							}, null), true),
							clarificationDtoFactory.Create("2", ResxHelper.XD.HHTWIN_.Diagnose.Diagnose_Ist_die_Verbindung_zum_VCI_vorhanden.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("3", ResxHelper.XD.HHTWIN_.Diagnose.Diagnose_Ist_die_Verbindung_zum_VCI_stabil.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("4", ResxHelper.XD.HHTWIN_.Diagnose.Diagnose_Tritt_das_Problem_auch_mit_einem_anderen_Geraet_auf.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("5", ResxHelper.XD.HHTWIN_.Diagnose.Diagnose_Tritt_das_Problem_auch_auf_wenn_das_VCI_mit.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("6", ResxHelper.XD.HHTWIN_.Diagnose.Diagnose_Bitte_geben_Sie_die_Endkundenbeanstandung_an.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("7", ResxHelper.XD.HHTWIN_.Diagnose.Diagnose_Bitte_beschreiben_Sie_die_Schritte_die_bisher.Key, clarificationInputTypeDtoFactory.Create(), true),

						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForDas.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						string key = "HHTWIN_DRUCK";
						string name = ResxHelper.XD.HHTWIN_.Drucken.Key;
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.XD.HHTWIN_.Drucken.Drucken_Seit_wann_tritt_der_Fehler_auf.Key, new ClarificationInputTypeDto(), true),
							clarificationDtoFactory.Create("2", ResxHelper.XD.HHTWIN_.Drucken.Drucken_Haben_andere_Geraete_in_der_Werkstatt_dasselbe_Problem.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("3", ResxHelper.XD.HHTWIN_.Drucken.Drucken_Welche_Funktion_wurde_verwendet.Key, new ClarificationMultipleChoiceTypeDto(new List<string>(){
								ResxHelper.XD.HHTWIN_.Drucken.Drucken_Welche_Funktion_wurde_verwendet.Drucker,
								ResxHelper.XD.HHTWIN_.Drucken.Drucken_Welche_Funktion_wurde_verwendet.Speichern_in_Datei,
							}, null), true),
							clarificationDtoFactory.Create("4", ResxHelper.XD.HHTWIN_.Drucken.Drucken_Welcher_Drucker_ist_als_Standard_konfiguriert.Key, new ClarificationMultipleChoiceTypeDto(new List<string>(){
								ResxHelper.XD.HHTWIN_.Drucken.Drucken_Welcher_Drucker_ist_als_Standard_konfiguriert.PDF,
								ResxHelper.XD.HHTWIN_.Drucken.Drucken_Welcher_Drucker_ist_als_Standard_konfiguriert.Papier,
								ResxHelper.XD.HHTWIN_.Drucken.Drucken_Welcher_Drucker_ist_als_Standard_konfiguriert.Weiss_nicht,
							}, null), true),
							clarificationDtoFactory.Create("5", ResxHelper.XD.HHTWIN_.Drucken.Drucken_Falls_Sie_einen_Ausdruck_auf_Papier_wollten.Key, new ClarificationInputTypeDto(), false),
							clarificationDtoFactory.Create("6", ResxHelper.XD.HHTWIN_.Drucken.Drucken_Falls_Diagnosis_Pdf_Printer_verwendet_wird.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("7", ResxHelper.XD.HHTWIN_.Drucken.Drucken_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key, new ClarificationInputTypeDto(), false),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForDas.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						string key = "HHTWIN_SONSTIGES";
						string name = ResxHelper.XD.HHTWIN_.Sonstiges.Key;
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.XD.HHTWIN_.Sonstiges.Sonstiges_Bitte_geben_Sie_die_Endkundenbeanstandung_an.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("2", ResxHelper.XD.HHTWIN_.Sonstiges.Sonstiges_Bitte_beschreiben_Sie_die_Schritte_die_bisher.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("3", ResxHelper.XD.HHTWIN_.Sonstiges.Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key, clarificationInputTypeDtoFactory.Create(), false),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForDas.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}


					List<AttachmentInfoDto> attachmentInfos = new List<AttachmentInfoDto>();
					{
						string key = "1";
						AttachmentInfoType type = AttachmentInfoType
							.SupportPackage;
						string source = "DIAGNOSIS_OC";
						TimeSpan? disableAttachmentAfter = null;
						int? disableAttachmentAfterRepairOrdersCount = null;
						long? maxFileSizeInBytes = null;
						attachmentInfos.Add(new AttachmentInfoDto(key, type, source, disableAttachmentAfter, disableAttachmentAfterRepairOrdersCount, maxFileSizeInBytes));
					}
					{
						string key = "2";
						AttachmentInfoType type = AttachmentInfoType
							.Pattern;
						string source = @"C:\ProgramData\Bradeto-Dorberio\UserData\temp\XD_MB\*_DorleVanSupport_Screenshot.png";
						TimeSpan? disableAttachmentAfter = new TimeSpan(1, 0, 0);
						int? disableAttachmentAfterRepairOrdersCount = null;
						long? maxFileSizeInBytes = null;
						attachmentInfos.Add(new AttachmentInfoDto(key, type, source, disableAttachmentAfter, disableAttachmentAfterRepairOrdersCount, maxFileSizeInBytes));
					}

					// Third assignment of xdResults. After the Add below, componentDtos holds XD,
					// DAS and HHTWIN at indexes 0 to 2, and that order is what the main component
					// receives.
					xdResults = new ComponentDto(componentKey, componentName, imageFileName, needsVehicleData, categoriesForHHtWin, new AttachmentInfoListDto(attachmentInfos));
					componentDtos.Add(xdResults);
				}

			}

			// This is the only main component holding more than one component; every other main
			// component wraps a list with exactly one entry. Its image "xd_cars.svg" is a separate
			// literal from the XD component's "xd.svg".
			MainComponentDto garritecDiagnosisCars = new MainComponentDto("GARRITEC", "GARRITEC Diagnosis Cars", "xd_cars.svg", componentDtos, axDomain);
			// Each later main component gets its own one-entry list, so no two MainComponentDto
			// objects share a list instance.
			List<ComponentDto> componentDtos_xus = new List<ComponentDto>();
			ComponentDto xusResults;
			{
				// XUS needs no vehicle data and has a single attachment source: a support package
				// named "XUS", with no screenshot pattern.
				string componentKey = "XUS";
				string componentName = "GARRITEC Update Service";
				string imageFileName = "xus.svg";
				bool needsVehicleData = false;
				List<IssueCategoryDto> categoriesForXus = new List<IssueCategoryDto>();
				{
					// XUS gathers eight categories, the most of any component. It ends with
					// XUS_SONSTIGES like all the others.
					List<IssueCategoryDto> subCategoriesForXus = categoriesForXus;
					{
						// Four yes/no questions, all passing true and with no free text at all.
						// XUS_CC is the only category in the file without a free-text question.
						string key = "XUS_CC";
						string name = ResxHelper.XUS.XUS_.Aufruf_GARRITEC_Update_Center_Control_Center.Key;
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.XUS.XUS_.Aufruf_GARRITEC_Update_Center_Control_Center.Aufruf_GARRITEC_Update_Center_Control_Center_Startet_der_Browser.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("2", ResxHelper.XUS.XUS_.Aufruf_GARRITEC_Update_Center_Control_Center.Aufruf_GARRITEC_Update_Center_Control_Center_Wird_eine_schwarze_Fehlermeldungsseite_angezeigt.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("3", ResxHelper.XUS.XUS_.Aufruf_GARRITEC_Update_Center_Control_Center.Aufruf_GARRITEC_Update_Center_Control_Center_Wurde_im_ConfigAssist_eine_erfolgreiche_Verbindung_zum_XENTR.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("4", ResxHelper.XUS.XUS_.Aufruf_GARRITEC_Update_Center_Control_Center.Aufruf_GARRITEC_Update_Center_Control_Center_Wird_das_GARRITEC_Update_Center_Control_Center_vollstaendig_an.Key, new ClarificationYesNoTypeDto(), true),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForXus.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						// Two yes/no questions followed by one free-text question, all passing
						// true.
						string key = "XUS_ANZEIGE";
						string name = ResxHelper.XUS.XUS_.Anzeige_Diagnosegeraete.Key;
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.XUS.XUS_.Anzeige_Diagnosegeraete.Anzeige_Diagnosegeraete_Haben_Sie_im_ConfigAssist_den_GARRITEC_Update_Service_mit_eine.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("2", ResxHelper.XUS.XUS_.Anzeige_Diagnosegeraete.Anzeige_Diagnosegeraete_Waren_alle_Pruefungen_der_ED_erfolgreich.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("3", ResxHelper.XUS.XUS_.Anzeige_Diagnosegeraete.Anzeige_Diagnosegeraete_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte.Key, clarificationInputTypeDtoFactory.Create(), true),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForXus.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						// The free-text questions "1" and "2" come before the yes/no questions "3"
						// and "4", and free text "5" closes the list. Only "4" passes false.
						string key = "XUS_RELEASE";
						string name = ResxHelper.XUS.XUS_.Download_Diagnose_Releases.Key;
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.XUS.XUS_.Download_Diagnose_Releases.Download_Diagnose_Releases_Werden_Ihnen_alle_Releaseversionen_angezeigt_Falls_nicht_geb.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("2", ResxHelper.XUS.XUS_.Download_Diagnose_Releases.Download_Diagnose_Releases_Werden_Ihnen_alle_Produktversionen_angezeigt_Falls_nicht_geb.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("3", ResxHelper.XUS.XUS_.Download_Diagnose_Releases.Download_Diagnose_Releases_Hat_das_Diagnosegeraet_einen_gueltigen_StartKey.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("4", ResxHelper.XUS.XUS_.Download_Diagnose_Releases.Download_Diagnose_Releases_Wenn_Sie_im_ConfigAssist_mit_Retail_Data_Storage_konfigurier.Key, new ClarificationYesNoTypeDto(), false),
							clarificationDtoFactory.Create("5", ResxHelper.XUS.XUS_.Download_Diagnose_Releases.Download_Diagnose_Releases_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte.Key, clarificationInputTypeDtoFactory.Create(), true),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForXus.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						// The only XUS category whose first question passes false. Questions "1"
						// and "3" pass false; "2", "4" and "5" pass true.
						string key = "XUS_FLASHWARE";
						string name = ResxHelper.XUS.XUS_.Download_Flashware.Key;
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.XUS.XUS_.Download_Flashware.Download_Flashware_Werden_Ihnen_alle_FlashwareDatensaetze_angezeigt_Falls_nicht.Key, clarificationInputTypeDtoFactory.Create(), false),
							clarificationDtoFactory.Create("2", ResxHelper.XUS.XUS_.Download_Flashware.Download_Flashware_Hat_das_Diagnosegeraet_einen_gueltigen_StartKey.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("3", ResxHelper.XUS.XUS_.Download_Flashware.Download_Flashware_Wenn_Sie_im_ConfigAssist_mit_Retail_Data_Storage_konfigurier.Key, new ClarificationYesNoTypeDto(), false),
							clarificationDtoFactory.Create("4", ResxHelper.XUS.XUS_.Download_Flashware.Download_Flashware_Wann_war_die_letzte_Aktualisierung_siehe_Monitoringseite.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("5", ResxHelper.XUS.XUS_.Download_Flashware.Download_Flashware_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte.Key, clarificationInputTypeDtoFactory.Create(), true),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForXus.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}
					{
						// Question "1" offers three options, then yes/no "2" and "3" and free text
						// "4"; only "3" passes false. CA_XUS asks a similar three-option question
						// from its own ResxHelper branch, so the two lists are edited separately.
						string key = "XUS_KONFIG";
						string name = ResxHelper.XUS.XUS_.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist.Key;
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.XUS.XUS_.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist_Wie_haben_Sie_den_GARRITEC_Update_Service_im_ConfigAssist_konf.Key, new ClarificationMultipleChoiceTypeDto(new List<string>(){
								ResxHelper.XUS.XUS_.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist_Wie_haben_Sie_den_GARRITEC_Update_Service_im_ConfigAssist_konf.Mit_Retail_Data_Storage,
								ResxHelper.XUS.XUS_.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist_Wie_haben_Sie_den_GARRITEC_Update_Service_im_ConfigAssist_konf.Ohne_Retail_Data_Storage,
								ResxHelper.XUS.XUS_.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist_Wie_haben_Sie_den_GARRITEC_Update_Service_im_ConfigAssist_konf.Deaktiviert,
							}, null), true),
							clarificationDtoFactory.Create("2", ResxHelper.XUS.XUS_.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist_Ist_die_Verbindung_zum_GARRITEC_Update_Service_erfolgreich_her.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("3", ResxHelper.XUS.XUS_.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist_Koennen_Sie_das_GARRITEC_Update_Service_Control_Center_starten.Key, new ClarificationYesNoTypeDto(), false),
							clarificationDtoFactory.Create("4", ResxHelper.XUS.XUS_.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte.Key, clarificationInputTypeDtoFactory.Create(), true),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForXus.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						// Two yes/no questions and a free-text question, all passing true. This
						// category and the next have separate keys and ResxHelper branches.
						string key = "XUS_RDS_DOWNLOAD";
						string name = ResxHelper.XUS.XUS_.Retail_Data_Storage_Download_von_Daten.Key;
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.XUS.XUS_.Retail_Data_Storage_Download_von_Daten.Retail_Data_Storage_Download_von_Daten_Haben_Sie_in_den_Einstellungen_des_Retail_Data_Storages_die_.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("2", ResxHelper.XUS.XUS_.Retail_Data_Storage_Download_von_Daten.Retail_Data_Storage_Download_von_Daten_Haben_Sie_in_den_Einstellungen_des_Retail_Data_Storages_gepr.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("3", ResxHelper.XUS.XUS_.Retail_Data_Storage_Download_von_Daten.Retail_Data_Storage_Download_von_Daten_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte.Key, clarificationInputTypeDtoFactory.Create(), true),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForXus.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						// Four yes/no checks and then a free-text question, all passing true.
						string key = "XUS_RDS_VERBINDUNG";
						string name = ResxHelper.XUS.XUS_.Retail_Data_Storage_Erreichbarkeit.Key;
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.XUS.XUS_.Retail_Data_Storage_Erreichbarkeit.Retail_Data_Storage_Erreichbarkeit_Haben_Sie_geprueft_ob_ihr_Diagnosegeraet_mit_dem_richtigen_N.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("2", ResxHelper.XUS.XUS_.Retail_Data_Storage_Erreichbarkeit.Retail_Data_Storage_Erreichbarkeit_Haben_Sie_geprueft_ob_im_ConfigAssist_die_korrekt_IP_Ihres_R.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("3", ResxHelper.XUS.XUS_.Retail_Data_Storage_Erreichbarkeit.Retail_Data_Storage_Erreichbarkeit_Ist_im_ConfigAssist_eine_erfolgreiche_Verbindung_zum_Retail_.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("4", ResxHelper.XUS.XUS_.Retail_Data_Storage_Erreichbarkeit.Retail_Data_Storage_Erreichbarkeit_Waren_alle_Pruefungen_der_ED_erfolgreich.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("5", ResxHelper.XUS.XUS_.Retail_Data_Storage_Erreichbarkeit.Retail_Data_Storage_Erreichbarkeit_Bitte_beschreiben_Sie_Ihr_Problem.Key, clarificationInputTypeDtoFactory.Create(), true),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForXus.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						// Only two questions here, where the XD, DAS and HHTWIN catch-all
						// categories have three; the second passes false.
						string key = "XUS_SONSTIGES";
						string name = ResxHelper.XUS.XUS_.Sonstiges.Key;
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.XUS.XUS_.Sonstiges.Sonstiges_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("2", ResxHelper.XUS.XUS_.Sonstiges.Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key, clarificationInputTypeDtoFactory.Create(), false),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForXus.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}


					List<AttachmentInfoDto> attachmentInfos = new List<AttachmentInfoDto>();
					{
						string key = "1";
						AttachmentInfoType type = AttachmentInfoType
							.SupportPackage;
						// The support-package name equals the component key here, as it also does
						// for WXU. Most other components use a name that differs from their key,
						// such as "CAN_TOOL" for CAN.
						string source = "XUS";
						TimeSpan? disableAttachmentAfter = null;
						int? disableAttachmentAfterRepairOrdersCount = null;
						long? maxFileSizeInBytes = null;
						attachmentInfos.Add(new AttachmentInfoDto(key, type, source, disableAttachmentAfter, disableAttachmentAfterRepairOrdersCount, maxFileSizeInBytes));
					}

					// XUS builds into its own variable, xusResults, instead of reusing the earlier
					// one. Each remaining component follows this one-variable-per-component style.
					xusResults = new ComponentDto(componentKey, componentName, imageFileName, needsVehicleData, categoriesForXus,new AttachmentInfoListDto(attachmentInfos));
				}

				componentDtos_xus.Add(xusResults);
			}

			// The main key and the component key are both "XUS", but they are separate string
			// literals, so renaming one does not rename the other. This main component uses
			// axDomain.
			MainComponentDto xus = new MainComponentDto("XUS", "GARRITEC Update Service", "xus.svg", componentDtos_xus, axDomain);

			List<ComponentDto> componentDtos_can = new List<ComponentDto>();
			ComponentDto canResults;
			{
				// CAN's component key, name and image match the literals passed to its
				// MainComponentDto below; each is written twice in the code.
				string componentKey = "CAN";
				string componentName = "GARRITEC CAN Tool";
				string imageFileName = "can.svg";
				bool needsVehicleData = true;
				List<IssueCategoryDto> categoriesForCan = new List<IssueCategoryDto>();
				{
					List<IssueCategoryDto> subCategoriesForCan = categoriesForCan;

					{
						// Yes/no "1" and free text "2", with only "2" passing false. UC_START,
						// PDI_START and CA_START use the same two-question shape.
						string key = "CAN_START";
						string name = ResxHelper.CAN.CAN_.Applikation_starten.Key;
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.CAN.CAN_.Applikation_starten.Applikation_starten_Erscheint_der_Startbildschirm_der_Applikation.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("2", ResxHelper.CAN.CAN_.Applikation_starten.Applikation_starten_Wird_beim_Starten_eine_Fehlermeldung_bzw_Fehlercode_angezeig.Key, clarificationInputTypeDtoFactory.Create(), false),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForCan.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}


					{
						// Yes/no "1" followed by three free-text questions. "2" and "3" pass
						// false, "4" passes true.
						string key = "CAN_PROJEKT";
						string name = ResxHelper.CAN.CAN_.Projekt_ladenanlegen.Key;
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.CAN.CAN_.Projekt_ladenanlegen.Projekt_ladenanlegen_Kann_das_gewuenschte_Projekt_angelegtgeladen_werden.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("2", ResxHelper.CAN.CAN_.Projekt_ladenanlegen.Projekt_ladenanlegen_Fehlt_fuer_die_zu_bearbeitende_Baureihe_eine_Vorlage_kmx_Dat.Key, clarificationInputTypeDtoFactory.Create(), false),
							clarificationDtoFactory.Create("3", ResxHelper.CAN.CAN_.Projekt_ladenanlegen.Projekt_ladenanlegen_Wird_beim_AnlegenLaden_eines_Projekts_eine_Fehlermeldung_bzw.Key, clarificationInputTypeDtoFactory.Create(), false),
							clarificationDtoFactory.Create("4", ResxHelper.CAN.CAN_.Projekt_ladenanlegen.Projekt_ladenanlegen_Bitte_beschreiben_Sie_Ihr_Problem.Key, clarificationInputTypeDtoFactory.Create(), true),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForCan.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}


					{
						string key = "CAN_VCI";
						string name = ResxHelper.CAN.CAN_.Verbindung_aufbauen.Key;
						// Question "1" is a two-option choice written on one line. Its argument
						// shape matches the multi-line lists elsewhere: a List<string> followed by
						// null. Yes/no "2" and free text "3" follow, all passing true.
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{

							clarificationDtoFactory.Create("1", ResxHelper.CAN.CAN_.Verbindung_aufbauen.Verbindung_aufbauen_Wie_ist_das_VCI_mit_dem_Diagnosegeraet_verbunden.Key, new ClarificationMultipleChoiceTypeDto(new List<string>(){ResxHelper.CAN.CAN_.Verbindung_aufbauen.Verbindung_aufbauen_Wie_ist_das_VCI_mit_dem_Diagnosegeraet_verbunden.WLAN,ResxHelper.CAN.CAN_.Verbindung_aufbauen.Verbindung_aufbauen_Wie_ist_das_VCI_mit_dem_Diagnosegeraet_verbunden.USB},null), true),
							clarificationDtoFactory.Create("2", ResxHelper.CAN.CAN_.Verbindung_aufbauen.Verbindung_aufbauen_Blinkt_die_TesterLED_auf_dem_VCI.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("3", ResxHelper.CAN.CAN_.Verbindung_aufbauen.Verbindung_aufbauen_Bitte_beschreiben_Sie_Ihr_Problem.Key, clarificationInputTypeDtoFactory.Create(), true),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForCan.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						// Seven questions, all passing true. "2" is a two-option choice, "1" and
						// "6" are yes/no, and "3", "4", "5" and "7" are free text.
						string key = "CAN_TRACE";
						string name = ResxHelper.CAN.CAN_.Trace_aufzeichnen.Key;
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.CAN.CAN_.Trace_aufzeichnen.Trace_aufzeichnen_Leuchtet_die_FahrzeugLED_auf_dem_VCI.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("2", ResxHelper.CAN.CAN_.Trace_aufzeichnen.Trace_aufzeichnen_Werden_Daten_im_Tracefenster_angezeigt.Key, new ClarificationMultipleChoiceTypeDto(new List<string>(){ ResxHelper.CAN.CAN_.Trace_aufzeichnen.Trace_aufzeichnen_Werden_Daten_im_Tracefenster_angezeigt.Ja,ResxHelper.CAN.CAN_.Trace_aufzeichnen.Trace_aufzeichnen_Werden_Daten_im_Tracefenster_angezeigt.Nein_Nur_CANFehler},null), true),
							clarificationDtoFactory.Create("3", ResxHelper.CAN.CAN_.Trace_aufzeichnen.Trace_aufzeichnen_Welche_KMXVorlage_wurde_verwendet.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("4", ResxHelper.CAN.CAN_.Trace_aufzeichnen.Trace_aufzeichnen_Welche_Baudrate_ist_eingestellt.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("5", ResxHelper.CAN.CAN_.Trace_aufzeichnen.Trace_aufzeichnen_Welche_Pins_des_8pol_Adapters_sind_mit_dem_Fahrzeug_verbunde.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("6", ResxHelper.CAN.CAN_.Trace_aufzeichnen.Trace_aufzeichnen_Sind_Filter_gesetzt.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("7", ResxHelper.CAN.CAN_.Trace_aufzeichnen.Trace_aufzeichnen_Bitte_beschreiben_Sie_Ihr_Problem.Key, clarificationInputTypeDtoFactory.Create(), true),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForCan.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						// CAN's catch-all has the two-question shape used by most components: free
						// text "1" passing true and free text "2" passing false.
						string key = "CAN_SONSTIGES";
						string name = ResxHelper.CAN.CAN_.Sonstiges.Key;
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.CAN.CAN_.Sonstiges.Sonstiges_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("2", ResxHelper.CAN.CAN_.Sonstiges.Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key, clarificationInputTypeDtoFactory.Create(), false),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForCan.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}


					// CAN's screenshot pattern points at its own folder instead of the one shared
					// by XD, DAS, HHTWIN and AKT, but it keeps the same file-name suffix and
					// one-hour window.
					List<AttachmentInfoDto> attachmentInfos = new List<AttachmentInfoDto>();
					{
						string key = "1";
						AttachmentInfoType type = AttachmentInfoType
							.SupportPackage;
						string source = "CAN_TOOL";
						TimeSpan? disableAttachmentAfter = null;
						int? disableAttachmentAfterRepairOrdersCount = null;
						long? maxFileSizeInBytes = null;
						attachmentInfos.Add(new AttachmentInfoDto(key, type, source, disableAttachmentAfter, disableAttachmentAfterRepairOrdersCount, maxFileSizeInBytes));
					}
					{
						string key = "2";
						AttachmentInfoType type = AttachmentInfoType
							.Pattern;
						string source = @"C:\ProgramData\Bradeto-Dorberio\UserData\temp\CANTool\*_DorleVanSupport_Screenshot.png";
						TimeSpan? disableAttachmentAfter = new TimeSpan(1, 0, 0);
						int? disableAttachmentAfterRepairOrdersCount = null;
						long? maxFileSizeInBytes = null;
						attachmentInfos.Add(new AttachmentInfoDto(key, type, source, disableAttachmentAfter, disableAttachmentAfterRepairOrdersCount, maxFileSizeInBytes));
					}

					canResults = new ComponentDto(componentKey, componentName, imageFileName, needsVehicleData, categoriesForCan, new AttachmentInfoListDto(attachmentInfos));
				}
				componentDtos_can.Add(canResults);
			}

			// CAN uses onlyHandheldDomain.
			MainComponentDto can = new MainComponentDto("CAN", "GARRITEC CAN Tool", "can.svg", componentDtos_can, onlyHandheldDomain);


			List<ComponentDto> componentDtos_akt = new List<ComponentDto>();
			ComponentDto aktResults;
			{
				// AKT is a separate main component with its own key. The component and the main
				// component both use the name literal and the "akt_cars.svg" image.
				string componentKey = "AKT";
				string componentName = "GARRITEC Diagnosis Cars AKT";
				string imageFileName = "akt_cars.svg";
				bool needsVehicleData = true;
				List<IssueCategoryDto> categoriesForAkt = new List<IssueCategoryDto>();
				{
					List<IssueCategoryDto> subCategoriesForAkt = categoriesForAkt;
					{
						// Two yes/no questions and a free-text question, all passing true.
						string key = "AKT_MULTI";
						string name = ResxHelper.AKT.AKT_.Multiplexer.Key;
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.AKT.AKT_.Multiplexer.Multiplexer_Ist_der_Multiplexer_korrekt_mit_dem_Diagnosegeraet_gekoppelt.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("2", ResxHelper.AKT.AKT_.Multiplexer.Multiplexer_Ist_der_Multiplexer_verfuegbar.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("3", ResxHelper.AKT.AKT_.Multiplexer.Multiplexer_Bitte_beschreiben_Sie_Ihr_Problem.Key, clarificationInputTypeDtoFactory.Create(), true),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForAkt.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						// Question "4" passes SystemProviderForAnswer.FIN to the input factory. It
						// is one of only three questions in the file that pass a provider; the
						// others are the current-release question in UC_UMSCHALTUNG and the
						// hardware-ID question in CA_STARTKEY. Only "5" of the six passes false.
						string key = "AKT_FIN";
						string name = ResxHelper.AKT.AKT_.FIN_Ermittlung.Key;
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.AKT.AKT_.FIN_Ermittlung.FIN_Ermittlung_Ist_die_Zuendung_eingeschaltet_und_die_Batteriespannung_ausr.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("2", ResxHelper.AKT.AKT_.FIN_Ermittlung.FIN_Ermittlung_Gehoert_das_Fahrzeug_zu_den_unterstuetzten_Baureihen_siehe_L.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("3", ResxHelper.AKT.AKT_.FIN_Ermittlung.FIN_Ermittlung_Bei_nicht_eindeutigen_FINs_muss_das_Geraet_online_sein_Ist_e.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("4", ResxHelper.AKT.AKT_.FIN_Ermittlung.FIN_Ermittlung_Wie_lautet_die_FIN_des_Fahrzeugs_mit_welchem_der_AKT_durchge.Key, clarificationInputTypeDtoFactory.Create(SystemProviderForAnswer.FIN), true),
							clarificationDtoFactory.Create("5", ResxHelper.AKT.AKT_.FIN_Ermittlung.FIN_Ermittlung_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key, clarificationInputTypeDtoFactory.Create(), false),
							clarificationDtoFactory.Create("6", ResxHelper.AKT.AKT_.FIN_Ermittlung.FIN_Ermittlung_Bitte_beschreiben_Sie_Ihr_Problem.Key, clarificationInputTypeDtoFactory.Create(), true),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForAkt.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						// Free text "1" and "2", then yes/no "3"; only "2" passes false.
						string key = "AKT_ABLAUF";
						string name = ResxHelper.AKT.AKT_.AKT_Ablauf.Key;
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.AKT.AKT_.AKT_Ablauf.AKT_Ablauf_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("2", ResxHelper.AKT.AKT_.AKT_Ablauf.AKT_Ablauf_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key, clarificationInputTypeDtoFactory.Create(), false),
							clarificationDtoFactory.Create("3", ResxHelper.AKT.AKT_.AKT_Ablauf.AKT_Ablauf_Tritt_der_gleiche_Fehler_auch_bei_einem_2_Versuch_auf.Key, new ClarificationYesNoTypeDto(), true),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForAkt.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						string key = "AKT_SPEICHERN";
						string name = ResxHelper.AKT.AKT_.Speichern_AKT_Ergebnis.Key;
						// Question "1" is a two-option choice, followed by yes/no "2" to "4" and
						// free text "5", all passing true.
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.AKT.AKT_.Speichern_AKT_Ergebnis.Speichern_AKT_Ergebnis_Wird_der_Haken_auf_der_linken_Seite_nach_der_AKTDurchfuehrun.Key, new ClarificationMultipleChoiceTypeDto(new List<string>(){ ResxHelper.AKT.AKT_.Speichern_AKT_Ergebnis.Speichern_AKT_Ergebnis_Wird_der_Haken_auf_der_linken_Seite_nach_der_AKTDurchfuehrun.Gruen,ResxHelper.AKT.AKT_.Speichern_AKT_Ergebnis.Speichern_AKT_Ergebnis_Wird_der_Haken_auf_der_linken_Seite_nach_der_AKTDurchfuehrun.Gelb},null), true),
							clarificationDtoFactory.Create("2", ResxHelper.AKT.AKT_.Speichern_AKT_Ergebnis.Speichern_AKT_Ergebnis_Ist_das_Geraet_online.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("3", ResxHelper.AKT.AKT_.Speichern_AKT_Ergebnis.Speichern_AKT_Ergebnis_Sind_die_BackendServer_erreichbar.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("4", ResxHelper.AKT.AKT_.Speichern_AKT_Ergebnis.Speichern_AKT_Ergebnis_Wurde_die_gleiche_Werkstatt_auf_dem_DiagnoseGeraet_ausgewaeh.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("5", ResxHelper.AKT.AKT_.Speichern_AKT_Ergebnis.Speichern_AKT_Ergebnis_Bitte_beschreiben_Sie_Ihr_Problem.Key, clarificationInputTypeDtoFactory.Create(), true),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForAkt.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						string key = "AKT_SONSTIGES";
						string name = ResxHelper.AKT.AKT_.Sonstiges.Key;
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.AKT.AKT_.Sonstiges.Sonstiges_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("2", ResxHelper.AKT.AKT_.Sonstiges.Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key, clarificationInputTypeDtoFactory.Create(), false),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForAkt.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					List<AttachmentInfoDto> attachmentInfos = new List<AttachmentInfoDto>();
					{
						string key = "1";
						AttachmentInfoType type = AttachmentInfoType
							.SupportPackage;
						// AKT names its support package "DIAGNOSIS", a different string from the
						// "DIAGNOSIS_OC" used by XD, DAS and HHTWIN, while its screenshot pattern
						// is the same as theirs.
						string source = "DIAGNOSIS";
						TimeSpan? disableAttachmentAfter = null;
						int? disableAttachmentAfterRepairOrdersCount = null;
						long? maxFileSizeInBytes = null;
						attachmentInfos.Add(new AttachmentInfoDto(key, type, source, disableAttachmentAfter, disableAttachmentAfterRepairOrdersCount, maxFileSizeInBytes));
					}
					{
						string key = "2";
						AttachmentInfoType type = AttachmentInfoType
							.Pattern;
						string source = @"C:\ProgramData\Bradeto-Dorberio\UserData\temp\XD_MB\*_DorleVanSupport_Screenshot.png";
						TimeSpan? disableAttachmentAfter = new TimeSpan(1, 0, 0);
						int? disableAttachmentAfterRepairOrdersCount = null;
						long? maxFileSizeInBytes = null;
						attachmentInfos.Add(new AttachmentInfoDto(key, type, source, disableAttachmentAfter, disableAttachmentAfterRepairOrdersCount, maxFileSizeInBytes));
					}


					aktResults = new ComponentDto(componentKey, componentName, imageFileName, needsVehicleData, categoriesForAkt, new AttachmentInfoListDto(attachmentInfos));
				}

				componentDtos_akt.Add(aktResults);
			}

			// AKT uses axDomain, so its domain string holds all three platform filter names.
			MainComponentDto akt = new MainComponentDto("AKT", "GARRITEC Diagnosis Cars AKT", "akt_cars.svg", componentDtos_akt, axDomain);

			List<ComponentDto> componentDtos_uc = new List<ComponentDto>();
			ComponentDto ucResults;
			{
				string componentKey = "UC";
				string componentName = "Update Center";
				string imageFileName = "uc.svg";
				// UC needs no vehicle data and lists only a support-package attachment.
				bool needsVehicleData = false;
				List<IssueCategoryDto> categoriesForUc = new List<IssueCategoryDto>();
				{
					List<IssueCategoryDto> subCategoriesForUc = categoriesForUc;
					{
						string key = "UC_START";
						string name = ResxHelper.UC.UC_.Start_der_Applikation.Key;
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.UC.UC_.Start_der_Applikation.Start_der_Applikation_Startet_die_Applikation_Erscheint_der_Startbildschirm.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("2", ResxHelper.UC.UC_.Start_der_Applikation.Start_der_Applikation_Wird_beim_Starten_eine_Fehlermeldung_bzw_Fehlercode_angezeig.Key, clarificationInputTypeDtoFactory.Create(), false),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForUc.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						// All four questions are free text via the factory; only "3" passes false.
						string key = "UC_UPDATE";
						string name = ResxHelper.UC.UC_.Update_Vorgang.Key;
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.UC.UC_.Update_Vorgang.Update_Vorgang_Von_welchem_Release_moechten_Sie_updaten.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("2", ResxHelper.UC.UC_.Update_Vorgang.Update_Vorgang_Auf_welches_Release_moechten_Sie_updaten.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("3", ResxHelper.UC.UC_.Update_Vorgang.Update_Vorgang_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key, clarificationInputTypeDtoFactory.Create(), false),
							clarificationDtoFactory.Create("4", ResxHelper.UC.UC_.Update_Vorgang.Update_Vorgang_Bitte_beschreiben_Sie_Ihr_Problem.Key, clarificationInputTypeDtoFactory.Create(), true),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForUc.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						// Question "1" is a two-option choice. Free text "2" and "3" pass false,
						// and "1" and "4" pass true.
						string key = "UC_ADDON";
						string name = ResxHelper.UC.UC_.AddOns.Key;
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.UC.UC_.AddOns.AddOns_Ist_ein_Addon_oder_sind_mehrere_betroffen_Falls_nur_ein_AddO.Key, new ClarificationMultipleChoiceTypeDto(new List<string>()
							{
								ResxHelper.UC.UC_.AddOns.AddOns_Ist_ein_Addon_oder_sind_mehrere_betroffen_Falls_nur_ein_AddO.Eins,
								ResxHelper.UC.UC_.AddOns.AddOns_Ist_ein_Addon_oder_sind_mehrere_betroffen_Falls_nur_ein_AddO.Mehrere,
							}, null), true),
							clarificationDtoFactory.Create("2", ResxHelper.UC.UC_.AddOns.AddOns_Falls_nur_ein_AddOn_betroffen_ist_bitte_Nummer_angeben.Key, clarificationInputTypeDtoFactory.Create(), false),
							clarificationDtoFactory.Create("3", ResxHelper.UC.UC_.AddOns.AddOns_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key, clarificationInputTypeDtoFactory.Create(), false),
							clarificationDtoFactory.Create("4", ResxHelper.UC.UC_.AddOns.AddOns_Bitte_beschreiben_Sie_Ihr_Problem.Key, clarificationInputTypeDtoFactory.Create(), true),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForUc.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						string key = "UC_UMSCHALTUNG";
						string name = ResxHelper.UC.UC_.Releaseumschaltung.Key;
						// Question "1" passes SystemProviderForAnswer.CurrentRelease to the
						// factory, while question "2" has no provider. "3" passes false.
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.UC.UC_.Releaseumschaltung.Releaseumschaltung_Welches_Release_ist_installiert.Key, clarificationInputTypeDtoFactory.Create(SystemProviderForAnswer.CurrentRelease), true),
							clarificationDtoFactory.Create("2", ResxHelper.UC.UC_.Releaseumschaltung.Releaseumschaltung_Auf_welches_Release_moechten_Sie_umschalten.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("3", ResxHelper.UC.UC_.Releaseumschaltung.Releaseumschaltung_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key, clarificationInputTypeDtoFactory.Create(), false),
							clarificationDtoFactory.Create("4", ResxHelper.UC.UC_.Releaseumschaltung.Releaseumschaltung_Bitte_beschreiben_Sie_Ihr_Problem.Key, clarificationInputTypeDtoFactory.Create(), true),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForUc.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						string key = "UC_SONSTIGES";
						string name = ResxHelper.UC.UC_.Sonstiges.Key;
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.UC.UC_.Sonstiges.Sonstiges_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("2", ResxHelper.UC.UC_.Sonstiges.Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key, clarificationInputTypeDtoFactory.Create(), false),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForUc.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					List<AttachmentInfoDto> attachmentInfos = new List<AttachmentInfoDto>();
					{
						string key = "1";
						AttachmentInfoType type = AttachmentInfoType
							.SupportPackage;
						string source = "UPDATE_CENTER";
						TimeSpan? disableAttachmentAfter = null;
						int? disableAttachmentAfterRepairOrdersCount = null;
						long? maxFileSizeInBytes = null;
						attachmentInfos.Add(new AttachmentInfoDto(key, type, source, disableAttachmentAfter, disableAttachmentAfterRepairOrdersCount, maxFileSizeInBytes));
					}


					ucResults = new ComponentDto(componentKey, componentName, imageFileName, needsVehicleData, categoriesForUc, new AttachmentInfoListDto(attachmentInfos));
				}
				componentDtos_uc.Add(ucResults);
			}

			// UC uses onlyHandheldDomain, even though XUS, which sits nearby in the build order,
			// uses axDomain.
			MainComponentDto uc = new MainComponentDto("UC", "Update Center", "uc.svg", componentDtos_uc, onlyHandheldDomain);


			List<ComponentDto> componentDtos_pdfc = new List<ComponentDto>();
			ComponentDto pdfcResults;
			{
				// PDFC needs no vehicle data and has a single support-package attachment named
				// "PDF_CENTER".
				string componentKey = "PDFC";
				string componentName = "PDF Center";
				string imageFileName = "pdfcenter.svg";
				bool needsVehicleData = false;
				List<IssueCategoryDto> categoriesForPdfc = new List<IssueCategoryDto>();
				{
					List<IssueCategoryDto> subCategoriesForPdfc = categoriesForPdfc;
					{
						string key = "PDFC_MAIN";
						string name = ResxHelper.PDFC.PDFC_.Funktionen.Key;
						// Question "1" offers four options. "2" uses the factory, while "3" and
						// "4" use the constructor directly. Yes/no "5" and "6" close the list, and
						// only "4" passes false.
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.PDFC.PDFC_.Funktionen.Funktionen_In_welchem_Bereich_ist_der_Fehler_aufgetreten.Key, new ClarificationMultipleChoiceTypeDto(new List<string>(){ ResxHelper.PDFC.PDFC_.Funktionen.Funktionen_In_welchem_Bereich_ist_der_Fehler_aufgetreten.SpeichernDrucken, ResxHelper.PDFC.PDFC_.Funktionen.Funktionen_In_welchem_Bereich_ist_der_Fehler_aufgetreten.Zusammenstellen,ResxHelper.PDFC.PDFC_.Funktionen.Funktionen_In_welchem_Bereich_ist_der_Fehler_aufgetreten.TransferierenExportieren,ResxHelper.PDFC.PDFC_.Funktionen.Funktionen_In_welchem_Bereich_ist_der_Fehler_aufgetreten.Hochladen },null), true),
							clarificationDtoFactory.Create("2", ResxHelper.PDFC.PDFC_.Funktionen.Funktionen_Seit_wann_tritt_der_Fehler_auf.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("3", ResxHelper.PDFC.PDFC_.Funktionen.Funktionen_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S.Key, new ClarificationInputTypeDto(), true),
							clarificationDtoFactory.Create("4", ResxHelper.PDFC.PDFC_.Funktionen.Funktionen_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key, new ClarificationInputTypeDto(), false),
							clarificationDtoFactory.Create("5", ResxHelper.PDFC.PDFC_.Funktionen.Funktionen_Ist_die_Fehlermeldung_bzw_der_Fehler_im_Reiter_Problembehebu.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("6", ResxHelper.PDFC.PDFC_.Funktionen.Funktionen_Wurde_bereits_eine_Neuinstallation_des_virtuellen_PDF_Drucke.Key, new ClarificationYesNoTypeDto(), true),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForPdfc.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						string key = "PDFC_SETUP";
						string name = ResxHelper.PDFC.PDFC_.Einstellungen.Key;
						// The last question, "5", passes false. In every other category, the
						// question whose key contains Bitte_beschreiben passes true. Question "3"
						// offers three options.
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.PDFC.PDFC_.Einstellungen.Einstellungen_Welche_Einstellung_wollten_Sie_vornehmen.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("2", ResxHelper.PDFC.PDFC_.Einstellungen.Einstellungen_Wie_wollten_Sie_die_Einstellung_vornehmen.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("3", ResxHelper.PDFC.PDFC_.Einstellungen.Einstellungen_Haben_Sie_auf_den_Button_Uebernehmen_geklickt.Key, new ClarificationMultipleChoiceTypeDto(new List<string>{ResxHelper.PDFC.PDFC_.Einstellungen.Einstellungen_Haben_Sie_auf_den_Button_Uebernehmen_geklickt.Ja,ResxHelper.PDFC.PDFC_.Einstellungen.Einstellungen_Haben_Sie_auf_den_Button_Uebernehmen_geklickt.Nein,ResxHelper.PDFC.PDFC_.Einstellungen.Einstellungen_Haben_Sie_auf_den_Button_Uebernehmen_geklickt.Weiss_Nicht},null), true),
							clarificationDtoFactory.Create("4", ResxHelper.PDFC.PDFC_.Einstellungen.Einstellungen_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key, clarificationInputTypeDtoFactory.Create(), false),
							clarificationDtoFactory.Create("5", ResxHelper.PDFC.PDFC_.Einstellungen.Einstellungen_Bitte_beschreiben_Sie_das_Problem.Key, clarificationInputTypeDtoFactory.Create(), false),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForPdfc.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						string key = "PDFC_SONSTIGES";
						string name = ResxHelper.PDFC.PDFC_.Sonstiges.Key;
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.PDFC.PDFC_.Sonstiges.Sonstiges_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("2", ResxHelper.PDFC.PDFC_.Sonstiges.Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key, clarificationInputTypeDtoFactory.Create(), false),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForPdfc.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					List<AttachmentInfoDto> attachmentInfos = new List<AttachmentInfoDto>();
					{
						string key = "1";
						AttachmentInfoType type = AttachmentInfoType
							.SupportPackage;
						string source = "PDF_CENTER";
						TimeSpan? disableAttachmentAfter = null;
						int? disableAttachmentAfterRepairOrdersCount = null;
						long? maxFileSizeInBytes = null;
						attachmentInfos.Add(new AttachmentInfoDto(key, type, source, disableAttachmentAfter, disableAttachmentAfterRepairOrdersCount, maxFileSizeInBytes));
					}

					pdfcResults = new ComponentDto(componentKey, componentName, imageFileName, needsVehicleData, categoriesForPdfc, new AttachmentInfoListDto(attachmentInfos));
				}
				componentDtos_pdfc.Add(pdfcResults);
			}

			// PDFC uses axDomain.
			MainComponentDto pdfc = new MainComponentDto("PDFC", "PDF Center", "pdfcenter.svg", componentDtos_pdfc, axDomain);

			List<ComponentDto> componentDtos_pdi = new List<ComponentDto>();
			// The opening brace sits on the declaration line, a layout difference only; pdiResults
			// is still declared before the block and assigned inside it.
			ComponentDto pdiResults; {
				string componentKey = "PDI";
				string componentName = "Printer Driver Installer";
				string imageFileName = "pdi.svg";
				bool needsVehicleData = false;

				List<IssueCategoryDto> categoriesForPdi = new List<IssueCategoryDto>();
				{
					List<IssueCategoryDto> subCategoriesForPdi = categoriesForPdi;

					{
						string key = "PDI_START";
						string name = ResxHelper.PDI.PDI_.Start_der_Applikation.Key;
						// Yes/no "1" and free text "2", with only "2" passing false.
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.PDI.PDI_.Start_der_Applikation.Start_der_Applikation_Startet_die_Applikation.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("2", ResxHelper.PDI.PDI_.Start_der_Applikation.Start_der_Applikation_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key, clarificationInputTypeDtoFactory.Create(), false),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForPdi.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}


					{
						string key = "PDI_INSTALL";
						string name = ResxHelper.PDI.PDI_.Installation_eines_Druckers.Key;
						// Free text "1", yes/no "2", then free text "3" and "4"; only "3" passes
						// false.
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.PDI.PDI_.Installation_eines_Druckers.Installation_eines_Druckers_Welcher_Drucker_soll_installiert_werden_Hersteller_Modell_Ty.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("2", ResxHelper.PDI.PDI_.Installation_eines_Druckers.Installation_eines_Druckers_Ist_der_Drucker_waehrend_der_Installation_per_USB_verbunden.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("3", ResxHelper.PDI.PDI_.Installation_eines_Druckers.Installation_eines_Druckers_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key, clarificationInputTypeDtoFactory.Create(), false),
							clarificationDtoFactory.Create("4", ResxHelper.PDI.PDI_.Installation_eines_Druckers.Installation_eines_Druckers_Bitte_beschreiben_Sie_Ihr_Problem.Key, clarificationInputTypeDtoFactory.Create(), true),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForPdi.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						string key = "PDI_DEINSTALL";
						string name = ResxHelper.PDI.PDI_.Entfernen_eines_Druckers.Key;
						// Question "1" is a two-option choice; free text "2" passes false and "3"
						// passes true.
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.PDI.PDI_.Entfernen_eines_Druckers.Entfernen_eines_Druckers_Wollen_Sie_den_Drucker_inkl_Druckertreiber_entfernen_oder_nu.Key, new ClarificationMultipleChoiceTypeDto(new List<string>(){ ResxHelper.PDI.PDI_.Entfernen_eines_Druckers.Entfernen_eines_Druckers_Wollen_Sie_den_Drucker_inkl_Druckertreiber_entfernen_oder_nu.Drucker_inkl_Druckertreiber,ResxHelper.PDI.PDI_.Entfernen_eines_Druckers.Entfernen_eines_Druckers_Wollen_Sie_den_Drucker_inkl_Druckertreiber_entfernen_oder_nu.Drucker},null), true),
							clarificationDtoFactory.Create("2", ResxHelper.PDI.PDI_.Entfernen_eines_Druckers.Entfernen_eines_Druckers_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key, clarificationInputTypeDtoFactory.Create(), false),
							clarificationDtoFactory.Create("3", ResxHelper.PDI.PDI_.Entfernen_eines_Druckers.Entfernen_eines_Druckers_Bitte_beschreiben_Sie_Ihr_Problem.Key, clarificationInputTypeDtoFactory.Create(), true),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForPdi.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						string key = "PDI_TESTSEITE";
						string name = ResxHelper.PDI.PDI_.Testseite_drucken.Key;
						// PDI_TESTSEITE, PDI_STANDARD and PDI_SONSTIGES share one shape: free text
						// "1" passing true and free text "2" passing false.
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.PDI.PDI_.Testseite_drucken.Testseite_drucken_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("2", ResxHelper.PDI.PDI_.Testseite_drucken.Testseite_drucken_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key, clarificationInputTypeDtoFactory.Create(), false),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForPdi.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						string key = "PDI_STANDARD";
						string name = ResxHelper.PDI.PDI_.Drucker_als_Standard_definieren.Key;
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.PDI.PDI_.Drucker_als_Standard_definieren.Drucker_als_Standard_definieren_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("2", ResxHelper.PDI.PDI_.Drucker_als_Standard_definieren.Drucker_als_Standard_definieren_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key, clarificationInputTypeDtoFactory.Create(), false),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForPdi.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						string key = "PDI_SONSTIGES";
						string name = ResxHelper.PDI.PDI_.Sonstiges.Key;
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.PDI.PDI_.Sonstiges.Sonstiges_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("2", ResxHelper.PDI.PDI_.Sonstiges.Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key, clarificationInputTypeDtoFactory.Create(), false),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForPdi.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					// PDI lists its pattern first as key "1" and its support package second as key
					// "2", the reverse of every other component with both kinds. Its "*.*" pattern
					// takes every file in its folder, not only names with the screenshot suffix.
					List<AttachmentInfoDto> attachmentInfos = new List<AttachmentInfoDto>();
					{
						string key = "1";
						AttachmentInfoType type = AttachmentInfoType
							.Pattern;
						string source = @"C:\ProgramData\Bradeto-Dorberio\UserData\temp\PrinterDriverInstaller\Screenshots\*.*";
						TimeSpan? disableAttachmentAfter = new TimeSpan(1, 0, 0);
						int? disableAttachmentAfterRepairOrdersCount = null;
						long? maxFileSizeInBytes = null;
						attachmentInfos.Add(new AttachmentInfoDto(key, type, source, disableAttachmentAfter, disableAttachmentAfterRepairOrdersCount, maxFileSizeInBytes));
					}
					{
						string key = "2";
						AttachmentInfoType type = AttachmentInfoType
							.SupportPackage;
						// The @ prefix has no effect on this string because it contains no
						// backslash; it names the support package like the plain literals
						// elsewhere.
						string source = @"PRINTER_DRIVER_INSTALLER";
						TimeSpan? disableAttachmentAfter = null;
						int? disableAttachmentAfterRepairOrdersCount = null;
						long? maxFileSizeInBytes = null;
						attachmentInfos.Add(new AttachmentInfoDto(key, type, source, disableAttachmentAfter, disableAttachmentAfterRepairOrdersCount, maxFileSizeInBytes));
					}

					pdiResults = new ComponentDto(componentKey, componentName, imageFileName, needsVehicleData, categoriesForPdi, new AttachmentInfoListDto(attachmentInfos));

					// PDI's Add runs inside the inner block instead of after it. The result is the
					// same: one entry in componentDtos_pdi.
					componentDtos_pdi.Add(pdiResults);
				}

			}
			// PDI uses onlyHandheldDomain.
			MainComponentDto pdi = new MainComponentDto("PDI", "Printer Driver Installer", "pdi.svg", componentDtos_pdi, onlyHandheldDomain);


			List<ComponentDto> componentDtos_ca = new List<ComponentDto>();
			ComponentDto caResults;
			{
				string componentKey = "CA";
				string componentName = "ConfigAssist";
				string imageFileName = "ca.svg";
				// CA needs no vehicle data and has six categories, the same number as PDI.
				bool needsVehicleData = false;
				List<IssueCategoryDto> categoriesForCa = new List<IssueCategoryDto>();
				{
					List<IssueCategoryDto> subCategoriesForCa = categoriesForCa;

					{
						string key = "CA_START";
						string name = ResxHelper.CA.CA_.Start_der_Applikation.Key;
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.CA.CA_.Start_der_Applikation.Start_der_Applikation_Startet_die_Applikation_Erscheint_der_Startbildschirm.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("2", ResxHelper.CA.CA_.Start_der_Applikation.Start_der_Applikation_Wird_beim_Starten_eine_Fehlermeldung_bzw_Fehlercode_angezeig.Key, clarificationInputTypeDtoFactory.Create(), false),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForCa.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}


					{
						string key = "CA_NETZ";
						string name = ResxHelper.CA.CA_.Netzwerk_konfigurieren.Key;
						// Yes/no "1", a two-option choice "2", yes/no "3" and "4", then free text
						// "5" and "6". Only "5" passes false.
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.CA.CA_.Netzwerk_konfigurieren.Netzwerk_konfigurieren_Wird_die_SSID_des_Netzwerks_manuell_eingegeben.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("2", ResxHelper.CA.CA_.Netzwerk_konfigurieren.Netzwerk_konfigurieren_Wird_die_IPAdresse_automatisch_oder_manuell_konfiguriert.Key, new ClarificationMultipleChoiceTypeDto(new List<string>(){ResxHelper.CA.CA_.Netzwerk_konfigurieren.Netzwerk_konfigurieren_Wird_die_IPAdresse_automatisch_oder_manuell_konfiguriert.automatisch,ResxHelper.CA.CA_.Netzwerk_konfigurieren.Netzwerk_konfigurieren_Wird_die_IPAdresse_automatisch_oder_manuell_konfiguriert.manuell},null), true),
							clarificationDtoFactory.Create("3", ResxHelper.CA.CA_.Netzwerk_konfigurieren.Netzwerk_konfigurieren_Soll_der_DNSServer_manuell_konfiguriert_werden.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("4", ResxHelper.CA.CA_.Netzwerk_konfigurieren.Netzwerk_konfigurieren_Soll_bzw_wird_ein_Proxy_verwendet.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("5", ResxHelper.CA.CA_.Netzwerk_konfigurieren.Netzwerk_konfigurieren_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key, clarificationInputTypeDtoFactory.Create(), false),
							clarificationDtoFactory.Create("6", ResxHelper.CA.CA_.Netzwerk_konfigurieren.Netzwerk_konfigurieren_Bitte_beschreiben_Sie_Ihr_Problem.Key, clarificationInputTypeDtoFactory.Create(), true),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForCa.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						string key = "CA_STARTKEY";
						string name = ResxHelper.CA.CA_.StartKey_einspielen.Key;
						// Question "1" offers three options, and question "2" passes
						// SystemProviderForAnswer.HardwareId to the factory. "3" passes false.
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.CA.CA_.StartKey_einspielen.StartKey_einspielen_Wie_soll_der_StartKey_eingespielt_werden.Key, new ClarificationMultipleChoiceTypeDto(new List<string>(){ ResxHelper.CA.CA_.StartKey_einspielen.StartKey_einspielen_Wie_soll_der_StartKey_eingespielt_werden.Online,ResxHelper.CA.CA_.StartKey_einspielen.StartKey_einspielen_Wie_soll_der_StartKey_eingespielt_werden.UsbStick,ResxHelper.CA.CA_.StartKey_einspielen.StartKey_einspielen_Wie_soll_der_StartKey_eingespielt_werden.Manuell},null),true),
							clarificationDtoFactory.Create("2", ResxHelper.CA.CA_.StartKey_einspielen.StartKey_einspielen_Bitte_geben_Sie_die_Hardware_ID_des_Systems_an.Key, clarificationInputTypeDtoFactory.Create(SystemProviderForAnswer.HardwareId), true),
							clarificationDtoFactory.Create("3", ResxHelper.CA.CA_.StartKey_einspielen.StartKey_einspielen_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key, clarificationInputTypeDtoFactory.Create(), false),
							clarificationDtoFactory.Create("4", ResxHelper.CA.CA_.StartKey_einspielen.StartKey_einspielen_Bitte_beschreiben_Sie_Ihr_Problem.Key, clarificationInputTypeDtoFactory.Create(), true),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForCa.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						string key = "CA_VCI";
						string name = ResxHelper.CA.CA_.GARRITEC_Diagnosis_VCI_koppeln.Key;
						// Three yes/no questions, then free text "4" passing false and "5" passing
						// true. These are separate ResxHelper members from the similar
						// VCI_KOPPLUNG questions, so each set is edited on its own.
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.CA.CA_.GARRITEC_Diagnosis_VCI_koppeln.GARRITEC_Diagnosis_VCI_koppeln_Haben_Sie_das_VCI_am_USB_3_0_blauer_Port_angeschlossen.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("2", ResxHelper.CA.CA_.GARRITEC_Diagnosis_VCI_koppeln.GARRITEC_Diagnosis_VCI_koppeln_Wurde_eine_Nachricht_angezeigt_dass_das_VCI_aktualisiert_wer.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("3", ResxHelper.CA.CA_.GARRITEC_Diagnosis_VCI_koppeln.GARRITEC_Diagnosis_VCI_koppeln_Ist_ein_VCI_laut_Übersichtseite_des_VCI_Managers_verbunden.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("4", ResxHelper.CA.CA_.GARRITEC_Diagnosis_VCI_koppeln.GARRITEC_Diagnosis_VCI_koppeln_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key, clarificationInputTypeDtoFactory.Create(), false),
							clarificationDtoFactory.Create("5", ResxHelper.CA.CA_.GARRITEC_Diagnosis_VCI_koppeln.GARRITEC_Diagnosis_VCI_koppeln_Bitte_beschreiben_Sie_Ihr_Problem.Key, clarificationInputTypeDtoFactory.Create(), true),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForCa.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						string key = "CA_XUS";
						string name = ResxHelper.CA.CA_.GARRITEC_Update_Service_konfigurieren.Key;
						// Questions "1" and "2" are both three-option choices, written on single
						// lines. Free text "3" passes false and "4" passes true.
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.CA.CA_.GARRITEC_Update_Service_konfigurieren.GARRITEC_Update_Service_konfigurieren_Wie_haben_Sie_die_Online_Datenversorgung_konfiguriert.Key, new ClarificationMultipleChoiceTypeDto(new List<string>(){ResxHelper.CA.CA_.GARRITEC_Update_Service_konfigurieren.GARRITEC_Update_Service_konfigurieren_Wie_haben_Sie_die_Online_Datenversorgung_konfiguriert.MitRetailDataStorage,ResxHelper.CA.CA_.GARRITEC_Update_Service_konfigurieren.GARRITEC_Update_Service_konfigurieren_Wie_haben_Sie_die_Online_Datenversorgung_konfiguriert.OhneRetailDataStorage,ResxHelper.CA.CA_.GARRITEC_Update_Service_konfigurieren.GARRITEC_Update_Service_konfigurieren_Wie_haben_Sie_die_Online_Datenversorgung_konfiguriert.Deaktiviert},null), true),
							clarificationDtoFactory.Create("2", ResxHelper.CA.CA_.GARRITEC_Update_Service_konfigurieren.GARRITEC_Update_Service_konfigurieren_Ist_die_Verbindung_zum_GARRITEC_Update_Service_erfolgreich.Key, new ClarificationMultipleChoiceTypeDto(new List<string>(){ResxHelper.CA.CA_.GARRITEC_Update_Service_konfigurieren.GARRITEC_Update_Service_konfigurieren_Ist_die_Verbindung_zum_GARRITEC_Update_Service_erfolgreich.Ja,ResxHelper.CA.CA_.GARRITEC_Update_Service_konfigurieren.GARRITEC_Update_Service_konfigurieren_Ist_die_Verbindung_zum_GARRITEC_Update_Service_erfolgreich.Nein,ResxHelper.CA.CA_.GARRITEC_Update_Service_konfigurieren.GARRITEC_Update_Service_konfigurieren_Ist_die_Verbindung_zum_GARRITEC_Update_Service_erfolgreich.Deaktiviert},null), true),
							clarificationDtoFactory.Create("3", ResxHelper.CA.CA_.GARRITEC_Update_Service_konfigurieren.GARRITEC_Update_Service_konfigurieren_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key, clarificationInputTypeDtoFactory.Create(), false),
							clarificationDtoFactory.Create("4", ResxHelper.CA.CA_.GARRITEC_Update_Service_konfigurieren.GARRITEC_Update_Service_konfigurieren_Bitte_beschreiben_Sie_Ihr_Problem.Key, clarificationInputTypeDtoFactory.Create(), true),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForCa.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						string key = "CA_SONSTIGES";
						string name = ResxHelper.CA.CA_.Sonstiges.Key;
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.CA.CA_.Sonstiges.Sonstiges_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("2", ResxHelper.CA.CA_.Sonstiges.Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key, clarificationInputTypeDtoFactory.Create(), false),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForCa.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					List<AttachmentInfoDto> attachmentInfos = new List<AttachmentInfoDto>();
					{
						string key = "1";
						AttachmentInfoType type = AttachmentInfoType
							.SupportPackage;
						string source = "CONFIG_ASSIST";
						TimeSpan? disableAttachmentAfter = null;
						int? disableAttachmentAfterRepairOrdersCount = null;
						long? maxFileSizeInBytes = null;
						attachmentInfos.Add(new AttachmentInfoDto(key, type, source, disableAttachmentAfter, disableAttachmentAfterRepairOrdersCount, maxFileSizeInBytes));
					}
					{
						string key = "2";
						AttachmentInfoType type = AttachmentInfoType
							.Pattern;
						// Like PDI and WXU, CA's pattern takes any file in its Screenshots folder
						// through "*.*".
						string source = @"C:\ProgramData\Bradeto-Dorberio\UserData\temp\ConfigAssist\Screenshots\*.*";
						TimeSpan? disableAttachmentAfter = new TimeSpan(1, 0, 0);
						int? disableAttachmentAfterRepairOrdersCount = null;
						long? maxFileSizeInBytes = null;
						attachmentInfos.Add(new AttachmentInfoDto(key, type, source, disableAttachmentAfter, disableAttachmentAfterRepairOrdersCount, maxFileSizeInBytes));
					}

					caResults = new ComponentDto(componentKey, componentName, imageFileName, needsVehicleData, categoriesForCa, new AttachmentInfoListDto(attachmentInfos));
				}
				componentDtos_ca.Add(caResults);
			}

			// CA uses axDomain.
			MainComponentDto ca = new MainComponentDto("CA", "ConfigAssist", "ca.svg", componentDtos_ca, axDomain);


			List<ComponentDto> componentDtos_vci = new List<ComponentDto>();
			ComponentDto vciResults;
			{
				string componentKey = "VCI";
				string componentName = "VCI Manager";
				string imageFileName = "vcimanager.svg";
				// VCI needs no vehicle data and has a single support-package attachment. In each
				// of its five categories, the last question is free text that passes false.
				bool needsVehicleData = false;
				List<IssueCategoryDto> categoriesForVci = new List<IssueCategoryDto>();
				{
					List<IssueCategoryDto> subCategoriesForVci = categoriesForVci;

					{
						string key = "VCI_KOPPLUNG";
						string name = ResxHelper.VCI.VCI_.Kopplung.Key;
						// Yes/no "1" to "5", free text "6" passing true and "7" passing false.
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.VCI.VCI_.Kopplung.Kopplung_Haben_Sie_das_VCI_am_USB_3_0_blauer_Port_angeschlossen.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("2", ResxHelper.VCI.VCI_.Kopplung.Kopplung_Ist_die_Firmware_des_VCIs_aktuell.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("3", ResxHelper.VCI.VCI_.Kopplung.Kopplung_Wurde_eine_Nachricht_angezeigt_dass_das_VCI_aktualisiert_wer.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("4", ResxHelper.VCI.VCI_.Kopplung.Kopplung_Ist_ein_VCI_laut_Übersichtseite_des_VCI_Managers_verbunden.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("5", ResxHelper.VCI.VCI_.Kopplung.Kopplung_Haben_Sie_bereits_die_VCI_Eigendiagnose_ausgefuehrt.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("6", ResxHelper.VCI.VCI_.Kopplung.Kopplung_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("7", ResxHelper.VCI.VCI_.Kopplung.Kopplung_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key, clarificationInputTypeDtoFactory.Create(), false),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForVci.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						string key = "VCI_AKTUALISIERUNG";
						string name = ResxHelper.VCI.VCI_.Aktualisierung.Key;
						// VCI_AKTUALISIERUNG and VCI_RECOVERY share one shape: yes/no "1" to "3",
						// free text "4" passing true and "5" passing false.
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.VCI.VCI_.Aktualisierung.Aktualisierung_Haben_Sie_das_VCI_am_USB_3_0_blauer_Port_angeschlossen.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("2", ResxHelper.VCI.VCI_.Aktualisierung.Aktualisierung_Ist_ein_VCI_laut_Übersichtseite_des_VCI_Managers_verbunden.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("3", ResxHelper.VCI.VCI_.Aktualisierung.Aktualisierung_Haben_Sie_bereits_die_VCI_Eigendiagnose_ausgefuehrt.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("4", ResxHelper.VCI.VCI_.Aktualisierung.Aktualisierung_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("5", ResxHelper.VCI.VCI_.Aktualisierung.Aktualisierung_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key, clarificationInputTypeDtoFactory.Create(), false),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForVci.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						string key = "VCI_RECOVERY";
						string name = ResxHelper.VCI.VCI_.Recovery.Key;
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.VCI.VCI_.Recovery.Recovery_Haben_Sie_das_VCI_am_USB_3_0_blauer_Port_angeschlossen.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("2", ResxHelper.VCI.VCI_.Recovery.Recovery_Ist_ein_VCI_laut_Übersichtseite_des_VCI_Managers_verbunden.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("3", ResxHelper.VCI.VCI_.Recovery.Recovery_Haben_Sie_bereits_die_VCI_Eigendiagnose_ausgefuehrt.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("4", ResxHelper.VCI.VCI_.Recovery.Recovery_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("5", ResxHelper.VCI.VCI_.Recovery.Recovery_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key, clarificationInputTypeDtoFactory.Create(), false),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForVci.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						string key = "VCI_WLAN";
						string name = ResxHelper.VCI.VCI_.WLAN_Kanal.Key;
						// Yes/no "1", free text "2" passing true and "3" passing false.
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.VCI.VCI_.WLAN_Kanal.WLAN_Kanal_Haben_Sie_bereits_die_VCI_Eigendiagnose_ausgefuehrt.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("2", ResxHelper.VCI.VCI_.WLAN_Kanal.WLAN_Kanal_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("3", ResxHelper.VCI.VCI_.WLAN_Kanal.WLAN_Kanal_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key, clarificationInputTypeDtoFactory.Create(), false),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForVci.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						string key = "VCI_SONSTIGES";
						string name = ResxHelper.VCI.VCI_.Sonstiges.Key;
						// The only catch-all category in the file that opens with a yes/no
						// question; every other _SONSTIGES category asks free text only.
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.VCI.VCI_.Sonstiges.Sonstiges_Haben_Sie_bereits_die_VCI_Eigendiagnose_ausgefuehrt.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("2", ResxHelper.VCI.VCI_.Sonstiges.Sonstiges_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("3", ResxHelper.VCI.VCI_.Sonstiges.Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key, clarificationInputTypeDtoFactory.Create(), false),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForVci.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					List<AttachmentInfoDto> attachmentInfos = new List<AttachmentInfoDto>();
					{
						string key = "1";
						AttachmentInfoType type = AttachmentInfoType
							.SupportPackage;
						string source = "VCI_MANAGER";
						TimeSpan? disableAttachmentAfter = null;
						int? disableAttachmentAfterRepairOrdersCount = null;
						long? maxFileSizeInBytes = null;
						attachmentInfos.Add(new AttachmentInfoDto(key, type, source, disableAttachmentAfter, disableAttachmentAfterRepairOrdersCount, maxFileSizeInBytes));
					}

					vciResults = new ComponentDto(componentKey, componentName, imageFileName, needsVehicleData, categoriesForVci, new AttachmentInfoListDto(attachmentInfos));
				}
				componentDtos_vci.Add(vciResults);
			}

			// VCI uses axDomain.
			MainComponentDto vci = new MainComponentDto("VCI", "VCI Manager", "vcimanager.svg", componentDtos_vci, axDomain);

			List<ComponentDto> componentDtos_scope = new List<ComponentDto>();
			ComponentDto scopeResults; {
				string componentKey = "SCOPE";
				string componentName = "GARRITEC Scope";
				string imageFileName = "scope.svg";
				// SCOPE needs vehicle data and has seven categories, which ties it with XD.
				bool needsVehicleData = true;
				List<IssueCategoryDto> categoriesForScope = new List<IssueCategoryDto>();
				{
					List<IssueCategoryDto> subCategoriesForScope = categoriesForScope;

					{
						string key = "SCOPE_START";
						string name = ResxHelper.SCOPE.SCOPE_.Applikation_starten.Key;
						// Question "1" chooses between two options, then yes/no "2" to "4" and
						// free text "5"; only "5" passes false.
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.SCOPE.SCOPE_.Applikation_starten.Applikation_starten_Wie_erfolgte_der_Aufruf_der_Applikation_Über_das_Desktop_Ico.Key, new ClarificationMultipleChoiceTypeDto(new List<string>(){ResxHelper.SCOPE.SCOPE_.Applikation_starten.Applikation_starten_Wie_erfolgte_der_Aufruf_der_Applikation_Über_das_Desktop_Ico.DesktopIcon,ResxHelper.SCOPE.SCOPE_.Applikation_starten.Applikation_starten_Wie_erfolgte_der_Aufruf_der_Applikation_Über_das_Desktop_Ico.GarritecDiagnosis},null), true),
							clarificationDtoFactory.Create("2", ResxHelper.SCOPE.SCOPE_.Applikation_starten.Applikation_starten_Erscheint_der_Startbildschirm_der_Applikation.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("3", ResxHelper.SCOPE.SCOPE_.Applikation_starten.Applikation_starten_Ist_die_Messtechnik_Hardware_mit_dem_Diagnosegeraet_verbunde.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("4", ResxHelper.SCOPE.SCOPE_.Applikation_starten.Applikation_starten_Startet_die_falsche_Applikation_HMSXENTRY_Scope.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("5", ResxHelper.SCOPE.SCOPE_.Applikation_starten.Applikation_starten_Wird_beim_Starten_eine_Fehlermeldung_bzw_Fehlercode_angezeig.Key, clarificationInputTypeDtoFactory.Create(), false),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForScope.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}


					{
						string key = "SCOPE_VERBINDUNG";
						string name = ResxHelper.SCOPE.SCOPE_.Verbindung_aufbauen.Key;
						// Four yes/no checks and a free-text question, all passing true.
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.SCOPE.SCOPE_.Verbindung_aufbauen.Verbindung_aufbauen_Ist_die_Messtechnik_Hardware_mit_dem_Diagnosegeraet_verbunde.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("2", ResxHelper.SCOPE.SCOPE_.Verbindung_aufbauen.Verbindung_aufbauen_Erscheint_die_Messtechnik_Hardware_in_der_Auswahlliste.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("3", ResxHelper.SCOPE.SCOPE_.Verbindung_aufbauen.Verbindung_aufbauen_Ist_die_Auswahlliste_ausgegraut.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("4", ResxHelper.SCOPE.SCOPE_.Verbindung_aufbauen.Verbindung_aufbauen_Leuchtet_die_LEDBetriebsbereitschaft_an_der_Messtechnik_Hard.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("5", ResxHelper.SCOPE.SCOPE_.Verbindung_aufbauen.Verbindung_aufbauen_Bitte_beschreiben_Sie_Ihr_Problem.Key, clarificationInputTypeDtoFactory.Create(), true),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForScope.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						string key = "SCOPE_ZUBEHOER";
						string name = ResxHelper.SCOPE.SCOPE_.Messzubehoer.Key;
						// Yes/no "1" and "2", a two-option choice "3", yes/no "4" and free text
						// "5", all passing true.
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.SCOPE.SCOPE_.Messzubehoer.Messzubehoer_Ist_der_gewuenschte_Kanal_aktiviert_Leuchten_die_oberen_LEDs.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("2", ResxHelper.SCOPE.SCOPE_.Messzubehoer.Messzubehoer_Werden_andere_Messadapter_erkannt_Leuchten_die_oberen_und_un.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("3", ResxHelper.SCOPE.SCOPE_.Messzubehoer.Messzubehoer_Ist_nur_ein_einzelner_Messadapter_betroffen_oder_mehrere.Key, new ClarificationMultipleChoiceTypeDto(new List<string>(){ResxHelper.SCOPE.SCOPE_.Messzubehoer.Messzubehoer_Ist_nur_ein_einzelner_Messadapter_betroffen_oder_mehrere.Einzelner_Messadapter,ResxHelper.SCOPE.SCOPE_.Messzubehoer.Messzubehoer_Ist_nur_ein_einzelner_Messadapter_betroffen_oder_mehrere.Mehrere_Messadapter },null), true),
							clarificationDtoFactory.Create("4", ResxHelper.SCOPE.SCOPE_.Messzubehoer.Messzubehoer_Wird_Pico_SerienZubehoer_verwendet.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("5", ResxHelper.SCOPE.SCOPE_.Messzubehoer.Messzubehoer_Bitte_beschreiben_Sie_Ihr_Problem.Key, clarificationInputTypeDtoFactory.Create(), true),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForScope.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						string key = "SCOPE_GUTBILD";
						string name = ResxHelper.SCOPE.SCOPE_.Gutbild.Key;
						// Question "1" is a two-option choice, then yes/no "2" to "4" and free
						// text "5". Only "4" passes false.
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.SCOPE.SCOPE_.Gutbild.Gutbild_Wie_erfolgt_der_Aufruf_des_Gutbildes_Über_die_GARRITEC_Diagnos.Key, new ClarificationMultipleChoiceTypeDto(new List<string>(){ResxHelper.SCOPE.SCOPE_.Gutbild.Gutbild_Wie_erfolgt_der_Aufruf_des_Gutbildes_Über_die_GARRITEC_Diagnos.GARRITEC_Diagnosis,ResxHelper.SCOPE.SCOPE_.Gutbild.Gutbild_Wie_erfolgt_der_Aufruf_des_Gutbildes_Über_die_GARRITEC_Diagnos.Vordefinierte_Tests_Guided_Tests },null), true),
							clarificationDtoFactory.Create("2", ResxHelper.SCOPE.SCOPE_.Gutbild.Gutbild_Wird_versucht_ein_eigenes_zuvor_gespeichertes_Gutbild_aufzur.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("3", ResxHelper.SCOPE.SCOPE_.Gutbild.Gutbild_Wird_ein_falsches_oder_stark_abweichendes_Gutbild_angezeigt_.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("4", ResxHelper.SCOPE.SCOPE_.Gutbild.Gutbild_Falls_ja_bitte_geben_Sie_an_welches_Gutbild_verwendet_wurde.Key, new ClarificationYesNoTypeDto(), false),
							clarificationDtoFactory.Create("5", ResxHelper.SCOPE.SCOPE_.Gutbild.Gutbild_Bitte_beschreiben_Sie_Ihr_Problem.Key, clarificationInputTypeDtoFactory.Create(), true),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForScope.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						string key = "SCOPE_MESSUNG";
						string name = ResxHelper.SCOPE.SCOPE_.Messung.Key;
						// Free text "1", a two-option choice "2", yes/no "3", then free text "4"
						// to "6". Only "4" passes false.
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.SCOPE.SCOPE_.Messung.Messung_Welche_Messung_wurde_durchgefuehrt_und_welches_Messzubehoer_.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("2", ResxHelper.SCOPE.SCOPE_.Messung.Messung_Wird_die_Messung_gar_nicht_oder_falsch_angezeigt.Key, new ClarificationMultipleChoiceTypeDto(new List<string>(){ResxHelper.SCOPE.SCOPE_.Messung.Messung_Wird_die_Messung_gar_nicht_oder_falsch_angezeigt.Keine_Anzeige,ResxHelper.SCOPE.SCOPE_.Messung.Messung_Wird_die_Messung_gar_nicht_oder_falsch_angezeigt.Falsche_Anzeige },null), true),
							clarificationDtoFactory.Create("3", ResxHelper.SCOPE.SCOPE_.Messung.Messung_Wird_ein_vordefinierter_Test_Gutbild_verwendet.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("4", ResxHelper.SCOPE.SCOPE_.Messung.Messung_Falls_ja_bitte_geben_Sie_diesen_an.Key, clarificationInputTypeDtoFactory.Create(), false),
							clarificationDtoFactory.Create("5", ResxHelper.SCOPE.SCOPE_.Messung.Messung_Welche_Messeinstellungen_werden_verwendet.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("6", ResxHelper.SCOPE.SCOPE_.Messung.Messung_Bitte_beschreiben_Sie_Ihr_Problem.Key, clarificationInputTypeDtoFactory.Create(), true),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForScope.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						string key = "SCOPE_ERGEBNIS";
						string name = ResxHelper.SCOPE.SCOPE_.Messung_druckenspeichernoeffnen.Key;
						// Question "3" is the only
						// ClarificationSystemProvidedMultipleChoiceTypeDto in the file: its
						// choices come from SystemProviderForSystemProvidedChoices.PrinterList
						// instead of a fixed List<string>. All five questions pass true.
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.SCOPE.SCOPE_.Messung_druckenspeichernoeffnen.Messung_druckenspeichernoeffnen_Ist_ein_Ausdruck_aus_anderen_Applikationen_moeglich_Falls_ne.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("2", ResxHelper.SCOPE.SCOPE_.Messung_druckenspeichernoeffnen.Messung_druckenspeichernoeffnen_Ist_Ausdruck_moeglich_aber_die_Druckqualitaet_schlecht.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("3", ResxHelper.SCOPE.SCOPE_.Messung_druckenspeichernoeffnen.Messung_druckenspeichernoeffnen_Welcher_Drucker_wird_verwendet.Key, new ClarificationSystemProvidedMultipleChoiceTypeDto(SystemProviderForSystemProvidedChoices.PrinterList), true),
							clarificationDtoFactory.Create("4", ResxHelper.SCOPE.SCOPE_.Messung_druckenspeichernoeffnen.Messung_druckenspeichernoeffnen_Unter_welchem_Pfad_werden_die_Messungen_gespeichert.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("5", ResxHelper.SCOPE.SCOPE_.Messung_druckenspeichernoeffnen.Messung_druckenspeichernoeffnen_Bitte_beschreiben_Sie_Ihr_Problem.Key, clarificationInputTypeDtoFactory.Create(), true),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForScope.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						string key = "SCOPE_SONSTIGES";
						string name = ResxHelper.SCOPE.SCOPE_.Sonstiges.Key;
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.SCOPE.SCOPE_.Sonstiges.Sonstiges_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("2", ResxHelper.SCOPE.SCOPE_.Sonstiges.Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key, clarificationInputTypeDtoFactory.Create(), false),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForScope.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}


					List<AttachmentInfoDto> attachmentInfos = new List<AttachmentInfoDto>();
					{
						string key = "1";
						AttachmentInfoType type = AttachmentInfoType
							.SupportPackage;
						// SCOPE's only attachment is a support package; no screenshot pattern is
						// declared.
						string source = "GARRITEC_SCOPE";
						TimeSpan? disableAttachmentAfter = null;
						int? disableAttachmentAfterRepairOrdersCount = null;
						long? maxFileSizeInBytes = null;
						attachmentInfos.Add(new AttachmentInfoDto(key, type, source, disableAttachmentAfter, disableAttachmentAfterRepairOrdersCount, maxFileSizeInBytes));
					}

					scopeResults = new ComponentDto(componentKey, componentName, imageFileName, needsVehicleData, categoriesForScope, new AttachmentInfoListDto(attachmentInfos));
				}
				componentDtos_scope.Add(scopeResults);
			}

			// GARRITEC Scope is handheld-only.
			MainComponentDto scope = new MainComponentDto("SCOPE", "GARRITEC Scope", "scope.svg", componentDtos_scope, onlyHandheldDomain);

			List<ComponentDto> componentDtos_scopenvh = new List<ComponentDto>();
			ComponentDto scopenvhResults; {
				// The component key uses an underscore, "SCOPE_NVH", and so do all of its category
				// keys.
				string componentKey = "SCOPE_NVH";
				string componentName = "GARRITEC Scope NVH";
				string imageFileName = "scope_nvh.svg";
				bool needsVehicleData = true;
				List<IssueCategoryDto> categoriesForScopeNVH = new List<IssueCategoryDto>();
				{
					List<IssueCategoryDto> subCategoriesForScopeNVH = categoriesForScopeNVH;

					{
						string key = "SCOPE_NVH_VCI";
						string name = ResxHelper.SCOPE_NVH.SCOPE_NVH_.Zubehoer_VCI.Key;
						// Free text "1", yes/no "2" and free text "3", all passing true.
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.SCOPE_NVH.SCOPE_NVH_.Zubehoer_VCI.Zubehoer_VCI_Welche_MessZubehoer_wird_verwendet.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("2", ResxHelper.SCOPE_NVH.SCOPE_NVH_.Zubehoer_VCI.Zubehoer_VCI_Ist_das_VCI_mit_dem_GARRITEC_Diagnosis_Pad_gekoppelt_und_wird_.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("3", ResxHelper.SCOPE_NVH.SCOPE_NVH_.Zubehoer_VCI.Zubehoer_VCI_Bitte_beschreiben_Sie_Ihr_Problem.Key, clarificationInputTypeDtoFactory.Create(), true),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForScopeNVH.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						string key = "SCOPE_NVH_EINSTELLUNG";
						string name = ResxHelper.SCOPE_NVH.SCOPE_NVH_.Messeinstellungen.Key;
						// Free text "1" and "2", yes/no "3" and free text "4", all passing true.
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.SCOPE_NVH.SCOPE_NVH_.Messeinstellungen.Messeinstellungen_Welche_Messeinstellung_ist_betroffen.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("2", ResxHelper.SCOPE_NVH.SCOPE_NVH_.Messeinstellungen.Messeinstellungen_Welche_Voreinstellung_wurde_verwendet.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("3", ResxHelper.SCOPE_NVH.SCOPE_NVH_.Messeinstellungen.Messeinstellungen_Sind_die_Messeinheiten_falsch.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("4", ResxHelper.SCOPE_NVH.SCOPE_NVH_.Messeinstellungen.Messeinstellungen_Bitte_beschreiben_Sie_Ihr_Problem.Key, clarificationInputTypeDtoFactory.Create(), true),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForScopeNVH.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						string key = "SCOPE_NVH_MESSUNG";
						string name = ResxHelper.SCOPE_NVH.SCOPE_NVH_.Messung.Key;
						// Yes/no "1", free text "2" passing false and free text "3" passing true.
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.SCOPE_NVH.SCOPE_NVH_.Messung.Messung_Werden_die_Messwerte_falsch_oder_gar_nicht_dargestellt.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("2", ResxHelper.SCOPE_NVH.SCOPE_NVH_.Messung.Messung_Falls_ja_bitte_geben_Sie_an_um_welche_Messung.Key, clarificationInputTypeDtoFactory.Create(), false),
							clarificationDtoFactory.Create("3", ResxHelper.SCOPE_NVH.SCOPE_NVH_.Messung.Messung_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S.Key, clarificationInputTypeDtoFactory.Create(), true),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForScopeNVH.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						string key = "SCOPE_NVH_SONSTIGES";
						string name = ResxHelper.SCOPE_NVH.SCOPE_NVH_.Sonstiges.Key;
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.SCOPE_NVH.SCOPE_NVH_.Sonstiges.Sonstiges_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("2", ResxHelper.SCOPE_NVH.SCOPE_NVH_.Sonstiges.Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key, clarificationInputTypeDtoFactory.Create(), false),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForScopeNVH.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					List<AttachmentInfoDto> attachmentInfos = new List<AttachmentInfoDto>();
					{
						string key = "1";
						AttachmentInfoType type = AttachmentInfoType
							.SupportPackage;
						// Scope NVH names the same container as GARRITEC Scope, so both collect the
						// same files.
						string source = "GARRITEC_SCOPE";
						TimeSpan? disableAttachmentAfter = null;
						int? disableAttachmentAfterRepairOrdersCount = null;
						long? maxFileSizeInBytes = null;
						attachmentInfos.Add(new AttachmentInfoDto(key, type, source, disableAttachmentAfter, disableAttachmentAfterRepairOrdersCount, maxFileSizeInBytes));
					}

					scopenvhResults = new ComponentDto(componentKey, componentName, imageFileName, needsVehicleData, categoriesForScopeNVH, new AttachmentInfoListDto(attachmentInfos));
				}
				componentDtos_scopenvh.Add(scopenvhResults);
			}

			// The main key here is "SCOPE NVH" with a space, while the component key and the
			// category-key prefix use "SCOPE_NVH". The two are different strings, so code that
			// matches this main component by key has to use the spaced form.
			MainComponentDto scopeNvh = new MainComponentDto("SCOPE NVH", "GARRITEC Scope NVH", "scope_nvh.svg", componentDtos_scopenvh, onlyHandheldDomain);


			List<ComponentDto> componentDtos_hms990 = new List<ComponentDto>();
			ComponentDto hms990Results; {
				string componentKey = "HMS990";
				string componentName = "HMS990";
				string imageFileName = "hms990.svg";
				// HMS990 needs no vehicle data and has only two categories.
				bool needsVehicleData = false;
				List<IssueCategoryDto> categoriesForHms990 = new List<IssueCategoryDto>();
				{
					List<IssueCategoryDto> subCategoriesForHms990 = categoriesForHms990;

					{
						string key = "HMS990_VERBINDUNG";
						string name = ResxHelper.HMS990.HMS990_.Verbindung_aufbauen.Key;
						// Six yes/no questions before free text "7", all passing true.
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.HMS990.HMS990_.Verbindung_aufbauen.Verbindung_aufbauen_Handelt_es_sich_bei_der_HMS_um_ein_Geraet_mit_einer_Seriennu.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("2", ResxHelper.HMS990.HMS990_.Verbindung_aufbauen.Verbindung_aufbauen_Haben_Sie_bereits_die_HMS_stromlos_geschaltet_und_die_USBVer.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("3", ResxHelper.HMS990.HMS990_.Verbindung_aufbauen.Verbindung_aufbauen_Haben_Sie_das_GARRITEC_Diagnosis_Pad_bereits_neu_gestartet.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("4", ResxHelper.HMS990.HMS990_.Verbindung_aufbauen.Verbindung_aufbauen_Leuchtet_die_LED_an_der_HMS_gruen.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("5", ResxHelper.HMS990.HMS990_.Verbindung_aufbauen.Verbindung_aufbauen_Haben_Sie_bereits_probiert_ein_anderes_USBKabel_zu_verwenden.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("6", ResxHelper.HMS990.HMS990_.Verbindung_aufbauen.Verbindung_aufbauen_Hoeren_Sie_beim_Einstecken_der_HMS_in_das_GARRITEC_Diagnosis_P.Key, new ClarificationYesNoTypeDto(), true),
							clarificationDtoFactory.Create("7", ResxHelper.HMS990.HMS990_.Verbindung_aufbauen.Verbindung_aufbauen_Bitte_beschreiben_Sie_Ihr_Problem.Key, clarificationInputTypeDtoFactory.Create(), true),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForHms990.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					{
						string key = "HMS990_SONSTIGES";
						string name = ResxHelper.HMS990.HMS990_.Sonstiges.Key;
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.HMS990.HMS990_.Sonstiges.Sonstiges_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("2", ResxHelper.HMS990.HMS990_.Sonstiges.Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key, clarificationInputTypeDtoFactory.Create(), false),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForHms990.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}




					// HMS990 passes an empty AttachmentInfoDto list and has no attachmentInfos
					// local. It is the only component in the file without an attachment source.
					hms990Results = new ComponentDto(componentKey, componentName, imageFileName, needsVehicleData, categoriesForHms990, new AttachmentInfoListDto(new List<AttachmentInfoDto>()));
				}
				componentDtos_hms990.Add(hms990Results);
			}

			// HMS990 uses onlyHandheldDomain.
			MainComponentDto hms990 = new MainComponentDto("HMS990", "HMS990", "hms990.svg", componentDtos_hms990, onlyHandheldDomain);


			List<ComponentDto> componentDtos_wxu = new List<ComponentDto>();
			ComponentDto wxuResults; {
				string componentKey = "WXU";
				string componentName = "Windows X Updater";
				string imageFileName = "wxu.svg";
				// WXU needs no vehicle data and has a single category, the smallest category list
				// of any component.
				bool needsVehicleData = false;
				List<IssueCategoryDto> categoriesForWxu = new List<IssueCategoryDto>();
				{
					List<IssueCategoryDto> subCategoriesForWxu = categoriesForWxu;

					{
						string key = "WXU_SONSTIGES";
						string name = ResxHelper.WXU.WXU_.Sonstiges.Key;
						List<ClarificationDto> clarificationDtos = new List<ClarificationDto>()
						{
							clarificationDtoFactory.Create("1", ResxHelper.WXU.WXU_.Sonstiges.Sonstiges_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S.Key, clarificationInputTypeDtoFactory.Create(), true),
							clarificationDtoFactory.Create("2", ResxHelper.WXU.WXU_.Sonstiges.Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key, clarificationInputTypeDtoFactory.Create(), false),
						};
						bool canBeMainCategory = false;
						bool supportsSendScreenShots = false;
						bool supportsSendOtherAttachments = false;
						subCategoriesForWxu.Add(new IssueCategoryDto(key, name, clarificationDtos, canBeMainCategory, supportsSendScreenShots, supportsSendOtherAttachments, null, null));
					}

					List<AttachmentInfoDto> attachmentInfos = new List<AttachmentInfoDto>();
					{
						string key = "1";
						AttachmentInfoType type = AttachmentInfoType
							.SupportPackage;
						string source = "WXU";
						TimeSpan? disableAttachmentAfter = null;
						int? disableAttachmentAfterRepairOrdersCount = null;
						long? maxFileSizeInBytes = null;
						attachmentInfos.Add(new AttachmentInfoDto(key, type, source, disableAttachmentAfter, disableAttachmentAfterRepairOrdersCount, maxFileSizeInBytes));
					}
					{
						string key = "2";
						AttachmentInfoType type = AttachmentInfoType
							.Pattern;
						// WXU's pattern takes any file in its own Screenshots folder, with the
						// same one-hour window as every other pattern.
						string source = @"C:\ProgramData\Bradeto-Dorberio\UserData\temp\WindowsXUpgrader\Screenshots\*.*";
						TimeSpan? disableAttachmentAfter = new TimeSpan(1, 0, 0);
						int? disableAttachmentAfterRepairOrdersCount = null;
						long? maxFileSizeInBytes = null;
						attachmentInfos.Add(new AttachmentInfoDto(key, type, source, disableAttachmentAfter, disableAttachmentAfterRepairOrdersCount, maxFileSizeInBytes));
					}

					wxuResults = new ComponentDto(componentKey, componentName, imageFileName, needsVehicleData, categoriesForWxu, new AttachmentInfoListDto(attachmentInfos));
				}
				componentDtos_wxu.Add(wxuResults);
			}

			// WXU uses onlyHandheldDomain.
			MainComponentDto wxu = new MainComponentDto("WXU", "Windows X Updater", "wxu.svg", componentDtos_wxu, onlyHandheldDomain);

			// The order of these Add calls is the order the ConfigurationDto receives, and it
			// differs from the build order above. CAN, built third, comes second, and XUS, built
			// second, comes eighth.
			List<MainComponentDto> mainComponents = new List<MainComponentDto>();
			mainComponents.Add(garritecDiagnosisCars);
			mainComponents.Add(can);
			mainComponents.Add(akt);
			mainComponents.Add(scope);
			mainComponents.Add(scopeNvh);
			mainComponents.Add(hms990);
			mainComponents.Add(vci);
			mainComponents.Add(xus);
			mainComponents.Add(uc);
			mainComponents.Add(ca);
			mainComponents.Add(pdi);
			mainComponents.Add(pdfc);
			// Each of the thirteen main components is added exactly once. Leaving one out here
			// would drop it from the result even though it was fully built above.
			mainComponents.Add(wxu);
			// ConfigurationDto receives the list itself, and this method keeps no reference to it
			// after returning.
			return new ConfigurationDto(mainComponents);
		}
	}
}
