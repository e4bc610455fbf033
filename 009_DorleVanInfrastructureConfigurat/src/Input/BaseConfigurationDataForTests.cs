/*
 * Builds a complete ConfigurationDto entirely in memory from literals and static resource-key
 * members, overriding ConfigurationData.GetConfigurationDto. Data is assembled bottom-up:
 * clarification questions go into issue categories, categories plus attachment descriptors go into
 * a ComponentDto, and components go into a MainComponentDto that also carries a comma-joined
 * platform filter string. Two factory instances, created once at the start of the method, are
 * shared by every category that builds questions or text-input answer types. Thirteen main
 * components are collected at the end and handed to the ConfigurationDto constructor in a fixed
 * list order. Each call allocates a fresh object graph, so callers never share instances between
 * calls.
 */
using System;
using System.Collections.Generic;
using DorleVan.Infrastructure.Configuration.DataTransferObjects;
using DorleVan.Domain.Contexts;
using DorleVan.Infrastructure.Configuration.Simulation;
using DorleVan.Domain.Contexts.Configuration.Component.Clarification;
using DorleVan.Domain.Contexts.TicketData.Attachments;

namespace DorleVan.Infrastructure.Configuration.Input
{
    /// <summary>
    /// Derives from ConfigurationData and adds only the one override below, so any other members a
    /// caller uses come from the base class. All the data this class supplies is produced inside
    /// GetConfigurationDto; the class holds no fields, so separate calls cannot influence one
    /// another through instance state.
    /// </summary>
    public class BaseConfigurationDataForTests : ConfigurationData
    {
        /// <summary>
        /// Returns the whole configuration tree in one pass with no input parameters and no
        /// branching: every category, question and attachment is hard-coded, so the result is the
        /// same on every call apart from object identity. Each MainComponentDto is built only after
        /// its components, and each component only after its category and attachment lists, because
        /// the constructors take the finished lists as arguments.
        /// </summary>
        public override ConfigurationDto GetConfigurationDto()
        {
            // One factory instance creates every ClarificationDto in this method; each call
            // receives a sequence string, a resource-key text, an answer type and a required flag.
            // Because the same instance is reused across all components, any state the factory
            // keeps between calls would carry from one category into the next.
            var clarificationFactory = new ClarificationDtoFactory();
            // Shared producer of free-text answer types. Most calls pass no argument; three calls
            // pass a SystemProviderForAnswer value instead (in AKT_FIN, UC_UMSCHALTUNG and
            // CA_STARTKEY). Several categories also build a ClarificationInputTypeDto directly
            // with new rather than through this factory, so both forms appear side by side below.
            var clarificationInputTypeFactory = new ClarificationInputTypeDtoFactory();

            //GARRITEC Diagnosis: standard component
            var xdPlatforms = string.Join(",", new[] {
                     DiagnosisDeviceInformation.Platform.GarritecDiagnosisPad1.FilterName,
                     DiagnosisDeviceInformation.Platform.GarritecDiagnosisPad2.FilterName,
                     DiagnosisDeviceInformation.Platform.OpenShell.FilterName});

            // Same join as the three-entry list above but with only the first two filter names, so
            // the third platform, the one read from Platform.OpenShell, is left out. For two names
            // A and B the result is "A,B" with no space. CAN, UC, PDI, SCOPE, SCOPE NVH, HMS990
            // and WXU use this string; the remaining main components use the three-name form.
            var xdPlatformsWithoutOs = string.Join(",", new[] {
                     DiagnosisDeviceInformation.Platform.GarritecDiagnosisPad1.FilterName,
                     DiagnosisDeviceInformation.Platform.GarritecDiagnosisPad2.FilterName});

            // Issue categories for the XD component. List order is the order categories are passed
            // on, and each entry's key starts with the component prefix "XD_", a pattern every
            // component in this method keeps for its category keys.
            var xdIssueCategories = new List<IssueCategoryDto>();

            // First of four XD categories that share one six-question layout: questions 1 to 4 are
            // yes/no, 5 and 6 are free text, and all six are required. Question 5 gets its answer
            // type from the shared factory while question 6 constructs ClarificationInputTypeDto
            // directly. Sequence values are strings; since no category here goes past "8", sorting
            // them as text or as numbers yields the same order.
            xdIssueCategories.Add(new IssueCategoryDto(
                key: "XD_EINSTIEG",
                description: ResxHelper.XD.XD_.FzgFestlegung_VIN_lesen.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.XD.XD_.FzgFestlegung_VIN_lesen.FzgFestlegung_VIN_lesen_Ist_die_Verbindung_zum_VCI_vorhanden.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.XD.XD_.FzgFestlegung_VIN_lesen.FzgFestlegung_VIN_lesen_Ist_die_Verbindung_zum_VCI_stabil.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.XD.XD_.FzgFestlegung_VIN_lesen.FzgFestlegung_VIN_lesen_Tritt_das_Problem_auch_mit_einem_anderen_Geraet_auf.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "4",
                        clarificationText: ResxHelper.XD.XD_.FzgFestlegung_VIN_lesen.FzgFestlegung_VIN_lesen_Tritt_das_Problem_auch_auf_wenn_das_VCI_mit.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "5",
                        clarificationText: ResxHelper.XD.XD_.FzgFestlegung_VIN_lesen.FzgFestlegung_VIN_lesen_Bitte_geben_Sie_die_Endkundenbeanstandung_an.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "6",
                        clarificationText: ResxHelper.XD.XD_.FzgFestlegung_VIN_lesen.FzgFestlegung_VIN_lesen_Bitte_beschreiben_Sie_die_Schritte_die_bisher.Key,
                        answerType: new ClarificationInputTypeDto(),
                        required: true)
                }));

            // Same six-question layout as XD_EINSTIEG, with every text key read from the Kurztest
            // resource branch instead. Keeping the layout identical means a change to one of these
            // four categories usually has to be repeated in the other three if they are to stay
            // aligned.
            xdIssueCategories.Add(new IssueCategoryDto(
                key: "XD_KURZTEST",
                description: ResxHelper.XD.XD_.Kurztest.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.XD.XD_.Kurztest.Kurztest_Ist_die_Verbindung_zum_VCI_vorhanden.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.XD.XD_.Kurztest.Kurztest_Ist_die_Verbindung_zum_VCI_stabil.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.XD.XD_.Kurztest.Kurztest_Tritt_das_Problem_auch_mit_einem_anderen_Geraet_auf.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "4",
                        clarificationText: ResxHelper.XD.XD_.Kurztest.Kurztest_Tritt_das_Problem_auch_auf_wenn_das_VCI_mit.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "5",
                        clarificationText: ResxHelper.XD.XD_.Kurztest.Kurztest_Bitte_geben_Sie_die_Endkundenbeanstandung_an.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "6",
                        clarificationText: ResxHelper.XD.XD_.Kurztest.Kurztest_Bitte_beschreiben_Sie_die_Schritte_die_bisher.Key,
                        answerType: new ClarificationInputTypeDto(),
                        required: true)
                }));

            // Third category with the shared six-question layout; only the resource branch
            // (SGDiagnose) and the key differ. All questions are required, so none can be skipped
            // by whatever validates the required flag.
            xdIssueCategories.Add(new IssueCategoryDto(
                key: "XD_SGDIAG",
                description: ResxHelper.XD.XD_.SGDiagnose.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.XD.XD_.SGDiagnose.SGDiagnose_Ist_die_Verbindung_zum_VCI_vorhanden.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.XD.XD_.SGDiagnose.SGDiagnose_Ist_die_Verbindung_zum_VCI_stabil.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.XD.XD_.SGDiagnose.SGDiagnose_Tritt_das_Problem_auch_mit_einem_anderen_Geraet_auf.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "4",
                        clarificationText: ResxHelper.XD.XD_.SGDiagnose.SGDiagnose_Tritt_das_Problem_auch_auf_wenn_das_VCI_mit.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "5",
                        clarificationText: ResxHelper.XD.XD_.SGDiagnose.SGDiagnose_Bitte_geben_Sie_die_Endkundenbeanstandung_an.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "6",
                        clarificationText: ResxHelper.XD.XD_.SGDiagnose.SGDiagnose_Bitte_beschreiben_Sie_die_Schritte_die_bisher.Key,
                        answerType: new ClarificationInputTypeDto(),
                        required: true)
                }));

            // Only XD category built with positional arguments: key, description and
            // clarifications are followed by five further values (true, true, false, null, null)
            // that the named-argument calls elsewhere leave out. The one other call passing these
            // extra arguments is SCOPE_NVH_VCI, with a different mix. The position of each value
            // fixes which constructor parameter it binds to, so reordering them changes meaning
            // without a compile error where types match.
            xdIssueCategories.Add(new IssueCategoryDto(
                "XD_IBABLAUF",
                ResxHelper.XD.XD_.SGAnpassungenInbetriebnahme.Key,
                new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.XD.XD_.SGAnpassungenInbetriebnahme.SGAnpassungenInbetriebnahme_Ist_die_Verbindung_zum_VCI_vorhanden.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.XD.XD_.SGAnpassungenInbetriebnahme.SGAnpassungenInbetriebnahme_Ist_die_Verbindung_zum_VCI_stabil.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.XD.XD_.SGAnpassungenInbetriebnahme.SGAnpassungenInbetriebnahme_Tritt_das_Problem_auch_mit_einem_anderen_Geraet_auf.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "4",
                        clarificationText: ResxHelper.XD.XD_.SGAnpassungenInbetriebnahme.SGAnpassungenInbetriebnahme_Tritt_das_Problem_auch_auf_wenn_das_VCI_mit.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "5",
                        clarificationText: ResxHelper.XD.XD_.SGAnpassungenInbetriebnahme.SGAnpassungenInbetriebnahme_Bitte_geben_Sie_die_Endkundenbeanstandung_an.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "6",
                        clarificationText: ResxHelper.XD.XD_.SGAnpassungenInbetriebnahme.SGAnpassungenInbetriebnahme_Bitte_beschreiben_Sie_die_Schritte_die_bisher.Key,
                        answerType: new ClarificationInputTypeDto(),
                        required: true)
                },
                true,
                true,
                false,
                null,
                null));

            // Largest category in the method, with eight questions. Questions 1 to 3 are multiple
            // choice with two, two and three options; 4 and 7 are free text built directly; 5 is
            // optional free text; 6 and 8 are yes/no. Questions 5 and 7 are the only optional
            // ones, so six of eight must be answered. Option strings are taken from nested
            // resource members without the trailing .Key used for question texts.
            xdIssueCategories.Add(new IssueCategoryDto(
                key: "XD_DRUCK",
                description: ResxHelper.XD.XD_.Drucken.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.XD.XD_.Drucken.Drucken_Wie_wurde_der_Druck_ausgeloest.Key,
                        answerType: new ClarificationMultipleChoiceTypeDto(new List<string> {
                            ResxHelper.XD.XD_.Drucken.Drucken_Wie_wurde_der_Druck_ausgeloest.Druckdialog,
                            ResxHelper.XD.XD_.Drucken.Drucken_Wie_wurde_der_Druck_ausgeloest.direktes_Drucken
                        }),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.XD.XD_.Drucken.Drucken_Welche_Variante_wollten_Sie_verwenden.Key,
                        answerType: new ClarificationMultipleChoiceTypeDto(new List<string> {
                            ResxHelper.XD.XD_.Drucken.Drucken_Welche_Variante_wollten_Sie_verwenden.PDF,
                            ResxHelper.XD.XD_.Drucken.Drucken_Welche_Variante_wollten_Sie_verwenden.PDF_und_Papier
                        }),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.XD.XD_.Drucken.Drucken_Welcher_Drucker_ist_als_Standard_konfiguriert.Key,
                        answerType: new ClarificationMultipleChoiceTypeDto(new List<string> {
                            ResxHelper.XD.XD_.Drucken.Drucken_Welcher_Drucker_ist_als_Standard_konfiguriert.PDF,
                            ResxHelper.XD.XD_.Drucken.Drucken_Welcher_Drucker_ist_als_Standard_konfiguriert.Papier,
                            ResxHelper.XD.XD_.Drucken.Drucken_Welcher_Drucker_ist_als_Standard_konfiguriert.Weiss_nicht
                        }),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "4",
                        clarificationText: ResxHelper.XD.XD_.Drucken.Drucken_Seit_wann_tritt_der_Fehler_auf.Key,
                        answerType: new ClarificationInputTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "5",
                        clarificationText: ResxHelper.XD.XD_.Drucken.Drucken_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key,
                        answerType: new ClarificationInputTypeDto(),
                        required: false),
                    clarificationFactory.Create(
                        sequence: "6",
                        clarificationText: ResxHelper.XD.XD_.Drucken.Drucken_Haben_andere_Geraete_in_der_Werkstatt_dasselbe_Problem.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "7",
                        clarificationText: ResxHelper.XD.XD_.Drucken.Drucken_Falls_Sie_einen_Ausdruck_auf_Papier_wollten.Key,
                        answerType: new ClarificationInputTypeDto(),
                        required: false),
                    clarificationFactory.Create(
                        sequence: "8",
                        clarificationText: ResxHelper.XD.XD_.Drucken.Drucken_Falls_Diagnosis_Pdf_Printer_verwendet_wird.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true)
                }));

            // Catch-all category for XD with three free-text questions, all from the shared
            // factory: the first two are required and the third is optional. DAS and HHTWIN end
            // with the same three-question shape, whereas most other components use a two-question
            // variant.
            xdIssueCategories.Add(new IssueCategoryDto(
                key: "XD_SONSTIGES",
                description: ResxHelper.XD.XD_.Sonstiges.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.XD.XD_.Sonstiges.Sonstiges_Bitte_geben_Sie_die_Endkundenbeanstandung_an.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.XD.XD_.Sonstiges.Sonstiges_Bitte_beschreiben_Sie_die_Schritte_die_bisher.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.XD.XD_.Sonstiges.Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false)
                }));

            // Two attachment descriptors: sequence "1" is a File entry identified by the key
            // "DIAGNOSIS_OC" rather than a path, and sequence "2" is a globbing pattern for PNG
            // screenshots under a machine-wide data folder. Only the globbing entry carries a
            // timeSpan, here one hour (TimeSpan.FromMinutes(60)); File entries in this method
            // never pass one.
            var xdAttachments = new List<AttachmentInfoDto>()
            {
                new AttachmentInfoDto(
                    sequence:"1",
                    type: AttachmentInfoType.File,
                    path: "DIAGNOSIS_OC"),
                new AttachmentInfoDto(
                    sequence:"2",
                    type: AttachmentInfoType.GlobbingPattern,
                    path: @"C:\ProgramData\Bradeto-Dorberio\UserData\temp\XD_MB\*_DorleVanSupport_Screenshot.png",
                    timeSpan: TimeSpan.FromMinutes(60))
            };
            // Wraps the six XD categories and the attachment list into a ComponentDto with
            // visibleOnDashboard set to true. This component later becomes the first of three
            // entries in the main component keyed "GARRITEC", alongside DAS and HHTWIN.
            var componentXd = new ComponentDto(key: "XD",
                name: "GARRITEC Diagnosis",
                iconFileName: "xd.svg",
                visibleOnDashboard: true,
                issueCategories: xdIssueCategories,
                attachments: new AttachmentInfoListDto(xdAttachments));


            //DAS: standard component
            var dasIssueCategories = new List<IssueCategoryDto>();

            // Opens with a required four-option multiple-choice question whose options reuse the
            // names of four XD categories' resource branches; the rest is four required yes/no
            // questions and two required free-text questions, seven in total. DAS and HHTWIN both
            // start their diagnosis category this way, so the two lists are structurally
            // identical.
            dasIssueCategories.Add(new IssueCategoryDto(
                key: "DAS_DIAG",
                description: ResxHelper.XD.DAS_.Diagnose.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.XD.DAS_.Diagnose.Diagnose_An_welcher_Stelle_der_Diagnose_tritt_das_Problem_auf.Key,
                        answerType : new ClarificationMultipleChoiceTypeDto(new List<string> {
                            ResxHelper.XD.DAS_.Diagnose.Diagnose_An_welcher_Stelle_der_Diagnose_tritt_das_Problem_auf.FzgFestlegung_VIN_lesen,
                            ResxHelper.XD.DAS_.Diagnose.Diagnose_An_welcher_Stelle_der_Diagnose_tritt_das_Problem_auf.Kurztest,
                            ResxHelper.XD.DAS_.Diagnose.Diagnose_An_welcher_Stelle_der_Diagnose_tritt_das_Problem_auf.SGDiagnose,
                            ResxHelper.XD.DAS_.Diagnose.Diagnose_An_welcher_Stelle_der_Diagnose_tritt_das_Problem_auf.SGAnpassungenInbetriebnahme
                        }),
                        required : true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.XD.DAS_.Diagnose.Diagnose_Ist_die_Verbindung_zum_VCI_vorhanden.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.XD.DAS_.Diagnose.Diagnose_Ist_die_Verbindung_zum_VCI_stabil.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "4",
                        clarificationText: ResxHelper.XD.DAS_.Diagnose.Diagnose_Tritt_das_Problem_auch_mit_einem_anderen_Geraet_auf.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "5",
                        clarificationText: ResxHelper.XD.DAS_.Diagnose.Diagnose_Tritt_das_Problem_auch_auf_wenn_das_VCI_mit.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "6",
                        clarificationText: ResxHelper.XD.DAS_.Diagnose.Diagnose_Bitte_geben_Sie_die_Endkundenbeanstandung_an.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "7",
                        clarificationText: ResxHelper.XD.DAS_.Diagnose.Diagnose_Bitte_beschreiben_Sie_die_Schritte_die_bisher.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true)
                }));

            // Seven questions: required free text, required yes/no, a two-option and a
            // three-option multiple choice, optional free text, required yes/no and optional free
            // text. Unlike XD_DRUCK it has no question about how printing was started and it
            // places the optional error-message question last.
            dasIssueCategories.Add(new IssueCategoryDto(
                key: "DAS_DRUCK",
                description: ResxHelper.XD.DAS_.Drucken.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.XD.DAS_.Drucken.Drucken_Seit_wann_tritt_der_Fehler_auf.Key,
                        answerType: new ClarificationInputTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.XD.DAS_.Drucken.Drucken_Haben_andere_Geraete_in_der_Werkstatt_dasselbe_Problem.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.XD.DAS_.Drucken.Drucken_Welche_Funktion_wurde_verwendet.Key,
                        answerType: new ClarificationMultipleChoiceTypeDto(new List<string> {
                            ResxHelper.XD.DAS_.Drucken.Drucken_Welche_Funktion_wurde_verwendet.Drucker,
                            ResxHelper.XD.DAS_.Drucken.Drucken_Welche_Funktion_wurde_verwendet.Speichern_in_Datei
                        }),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "4",
                        clarificationText: ResxHelper.XD.DAS_.Drucken.Drucken_Welcher_Drucker_ist_als_Standard_konfiguriert.Key,
                        answerType: new ClarificationMultipleChoiceTypeDto(new List<string> {
                            ResxHelper.XD.DAS_.Drucken.Drucken_Welcher_Drucker_ist_als_Standard_konfiguriert.PDF,
                            ResxHelper.XD.DAS_.Drucken.Drucken_Welcher_Drucker_ist_als_Standard_konfiguriert.Papier,
                            ResxHelper.XD.DAS_.Drucken.Drucken_Welcher_Drucker_ist_als_Standard_konfiguriert.Weiss_nicht
                        }),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "5",
                        clarificationText: ResxHelper.XD.DAS_.Drucken.Drucken_Falls_Sie_einen_Ausdruck_auf_Papier_wollten.Key,
                        answerType: new ClarificationInputTypeDto(),
                        required: false),
                    clarificationFactory.Create(
                        sequence: "6",
                        clarificationText: ResxHelper.XD.DAS_.Drucken.Drucken_Falls_Diagnosis_Pdf_Printer_verwendet_wird.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "7",
                        clarificationText: ResxHelper.XD.DAS_.Drucken.Drucken_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key,
                        answerType: new ClarificationInputTypeDto(),
                        required: false)
                }));

            // Three free-text questions, all from the shared factory, with only the last optional;
            // same shape as XD_SONSTIGES but with texts from the DAS resource branch.
            dasIssueCategories.Add(new IssueCategoryDto(
                key: "DAS_SONSTIGES",
                description: ResxHelper.XD.DAS_.Sonstiges.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.XD.DAS_.Sonstiges.Sonstiges_Bitte_geben_Sie_die_Endkundenbeanstandung_an.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.XD.DAS_.Sonstiges.Sonstiges_Bitte_beschreiben_Sie_die_Schritte_die_bisher.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.XD.DAS_.Sonstiges.Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false)
                }));

            // Content equal to the XD attachment list (File key "DIAGNOSIS_OC" plus the one-hour
            // PNG glob) but a separate List instance, so changing one list later will not alter
            // the other.
            var dasAttachments = new List<AttachmentInfoDto>()
            {
                new AttachmentInfoDto(
                    sequence:"1",
                    type: AttachmentInfoType.File,
                    path: "DIAGNOSIS_OC"),
                new AttachmentInfoDto(
                    sequence:"2",
                    type: AttachmentInfoType.GlobbingPattern,
                    path: @"C:\ProgramData\Bradeto-Dorberio\UserData\temp\XD_MB\*_DorleVanSupport_Screenshot.png",
                    timeSpan: TimeSpan.FromMinutes(60))
            };

            // visibleOnDashboard is true, like XD and HHTWIN, the other members of the same main
            // component. The icon file name is the only display asset referenced; its loading
            // happens outside this method.
            var componentDas = new ComponentDto(key: "DAS",
                name: "DAS",
                iconFileName: "das.svg",
                visibleOnDashboard: true,
                issueCategories: dasIssueCategories,
                attachments: new AttachmentInfoListDto(dasAttachments));



            //HHT-Win: standard component
            var hhtWinIssueCategories = new List<IssueCategoryDto>();

            // Same seven-question structure as DAS_DIAG, including the four-option multiple choice
            // first, with every text and option drawn from the HHTWIN resource branch.
            hhtWinIssueCategories.Add(new IssueCategoryDto(
                key: "HHTWIN_DIAG",
                description: ResxHelper.XD.HHTWIN_.Diagnose.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.XD.HHTWIN_.Diagnose.Diagnose_An_welcher_Stelle_der_Diagnose_tritt_das_Problem_auf.Key,
                        answerType : new ClarificationMultipleChoiceTypeDto(new List<string> {
                            ResxHelper.XD.HHTWIN_.Diagnose.Diagnose_An_welcher_Stelle_der_Diagnose_tritt_das_Problem_auf.FzgFestlegung_VIN_lesen,
                            ResxHelper.XD.HHTWIN_.Diagnose.Diagnose_An_welcher_Stelle_der_Diagnose_tritt_das_Problem_auf.Kurztest,
                            ResxHelper.XD.HHTWIN_.Diagnose.Diagnose_An_welcher_Stelle_der_Diagnose_tritt_das_Problem_auf.SGDiagnose,
                            ResxHelper.XD.HHTWIN_.Diagnose.Diagnose_An_welcher_Stelle_der_Diagnose_tritt_das_Problem_auf.SGAnpassungenInbetriebnahme
                        }),
                        required : true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.XD.HHTWIN_.Diagnose.Diagnose_Ist_die_Verbindung_zum_VCI_vorhanden.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.XD.HHTWIN_.Diagnose.Diagnose_Ist_die_Verbindung_zum_VCI_stabil.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "4",
                        clarificationText: ResxHelper.XD.HHTWIN_.Diagnose.Diagnose_Tritt_das_Problem_auch_mit_einem_anderen_Geraet_auf.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "5",
                        clarificationText: ResxHelper.XD.HHTWIN_.Diagnose.Diagnose_Tritt_das_Problem_auch_auf_wenn_das_VCI_mit.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "6",
                        clarificationText: ResxHelper.XD.HHTWIN_.Diagnose.Diagnose_Bitte_geben_Sie_die_Endkundenbeanstandung_an.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "7",
                        clarificationText: ResxHelper.XD.HHTWIN_.Diagnose.Diagnose_Bitte_beschreiben_Sie_die_Schritte_die_bisher.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true)
                }));

            // Mirrors DAS_DRUCK question for question, including which entries are optional (5 and
            // 7) and which use multiple choice (3 and 4).
            hhtWinIssueCategories.Add(new IssueCategoryDto(
                key: "HHTWIN_DRUCK",
                description: ResxHelper.XD.HHTWIN_.Drucken.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.XD.HHTWIN_.Drucken.Drucken_Seit_wann_tritt_der_Fehler_auf.Key,
                        answerType: new ClarificationInputTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.XD.HHTWIN_.Drucken.Drucken_Haben_andere_Geraete_in_der_Werkstatt_dasselbe_Problem.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.XD.HHTWIN_.Drucken.Drucken_Welche_Funktion_wurde_verwendet.Key,
                        answerType: new ClarificationMultipleChoiceTypeDto(new List<string> {
                            ResxHelper.XD.HHTWIN_.Drucken.Drucken_Welche_Funktion_wurde_verwendet.Drucker,
                            ResxHelper.XD.HHTWIN_.Drucken.Drucken_Welche_Funktion_wurde_verwendet.Speichern_in_Datei
                        }),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "4",
                        clarificationText: ResxHelper.XD.HHTWIN_.Drucken.Drucken_Welcher_Drucker_ist_als_Standard_konfiguriert.Key,
                        answerType: new ClarificationMultipleChoiceTypeDto(new List<string> {
                            ResxHelper.XD.HHTWIN_.Drucken.Drucken_Welcher_Drucker_ist_als_Standard_konfiguriert.PDF,
                            ResxHelper.XD.HHTWIN_.Drucken.Drucken_Welcher_Drucker_ist_als_Standard_konfiguriert.Papier,
                            ResxHelper.XD.HHTWIN_.Drucken.Drucken_Welcher_Drucker_ist_als_Standard_konfiguriert.Weiss_nicht
                        }),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "5",
                        clarificationText: ResxHelper.XD.HHTWIN_.Drucken.Drucken_Falls_Sie_einen_Ausdruck_auf_Papier_wollten.Key,
                        answerType: new ClarificationInputTypeDto(),
                        required: false),
                    clarificationFactory.Create(
                        sequence: "6",
                        clarificationText: ResxHelper.XD.HHTWIN_.Drucken.Drucken_Falls_Diagnosis_Pdf_Printer_verwendet_wird.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "7",
                        clarificationText: ResxHelper.XD.HHTWIN_.Drucken.Drucken_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key,
                        answerType: new ClarificationInputTypeDto(),
                        required: false)
                }));

            // Three free-text questions with the third optional; closes the HHTWIN category list
            // just as the two sibling components close theirs.
            hhtWinIssueCategories.Add(new IssueCategoryDto(
                key: "HHTWIN_SONSTIGES",
                description: ResxHelper.XD.HHTWIN_.Sonstiges.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.XD.HHTWIN_.Sonstiges.Sonstiges_Bitte_geben_Sie_die_Endkundenbeanstandung_an.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.XD.HHTWIN_.Sonstiges.Sonstiges_Bitte_beschreiben_Sie_die_Schritte_die_bisher.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.XD.HHTWIN_.Sonstiges.Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false)
                }));

            // Third copy of the same two attachment entries, again a distinct list instance. All
            // three components grouped under the "GARRITEC" main component therefore collect the
            // same File key and screenshot pattern.
            var hhtWinAttachments = new List<AttachmentInfoDto>()
            {
                new AttachmentInfoDto(
                    sequence:"1",
                    type: AttachmentInfoType.File,
                    path: "DIAGNOSIS_OC"),
                new AttachmentInfoDto(
                    sequence:"2",
                    type: AttachmentInfoType.GlobbingPattern,
                    path: @"C:\ProgramData\Bradeto-Dorberio\UserData\temp\XD_MB\*_DorleVanSupport_Screenshot.png",
                    timeSpan: TimeSpan.FromMinutes(60))
            };

            // Last component built before the "GARRITEC" main component, which lists XD, DAS and
            // HHTWIN in that order and uses the three-platform filter string. Keys "XD", "DAS" and
            // "HHTWIN" remain distinct within that main component.
            var componentHhtWin = new ComponentDto(key: "HHTWIN",
                name: "HHTWin",
                iconFileName: "hhtwin.svg",
                visibleOnDashboard: true,
                issueCategories: hhtWinIssueCategories,
                attachments: new AttachmentInfoListDto(hhtWinAttachments));



            //GARRITEC Diagnosis Cars: main component
            var mainComponentXd = new MainComponentDto(
                key: "GARRITEC",
                name: "GARRITEC Diagnosis Cars",
                iconFileName: "xd_cars.svg",
                components: new List<ComponentDto> { componentXd, componentDas, componentHhtWin },
                supportedPlatforms: xdPlatforms);

            //XUS: standard component
            var xusComponents = new List<ComponentDto>();
            // Issue categories for the XUS component; its component list above is created first
            // but filled only after these seven categories exist.
            var xusIssueCategories = new List<IssueCategoryDto>();

            // Four yes/no questions, all required, and no free-text question, making it one of the
            // few categories with no text input at all.
            xusIssueCategories.Add(new IssueCategoryDto(
                key: "XUS_CC",
                description: ResxHelper.XUS.XUS_.Aufruf_GARRITEC_Update_Center_Control_Center.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.XUS.XUS_.Aufruf_GARRITEC_Update_Center_Control_Center.Aufruf_GARRITEC_Update_Center_Control_Center_Startet_der_Browser.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.XUS.XUS_.Aufruf_GARRITEC_Update_Center_Control_Center.Aufruf_GARRITEC_Update_Center_Control_Center_Wird_eine_schwarze_Fehlermeldungsseite_angezeigt.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.XUS.XUS_.Aufruf_GARRITEC_Update_Center_Control_Center.Aufruf_GARRITEC_Update_Center_Control_Center_Wurde_im_ConfigAssist_eine_erfolgreiche_Verbindung_zum_XENTR.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "4",
                        clarificationText: ResxHelper.XUS.XUS_.Aufruf_GARRITEC_Update_Center_Control_Center.Aufruf_GARRITEC_Update_Center_Control_Center_Wird_das_GARRITEC_Update_Center_Control_Center_vollstaendig_an.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true)
                }));

            // Two required yes/no questions followed by a required free-text question from the
            // shared factory.
            xusIssueCategories.Add(new IssueCategoryDto(
                key: "XUS_ANZEIGE",
                description: ResxHelper.XUS.XUS_.Anzeige_Diagnosegeraete.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.XUS.XUS_.Anzeige_Diagnosegeraete.Anzeige_Diagnosegeraete_Haben_Sie_im_ConfigAssist_den_GARRITEC_Update_Service_mit_eine.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.XUS.XUS_.Anzeige_Diagnosegeraete.Anzeige_Diagnosegeraete_Waren_alle_Pruefungen_der_ED_erfolgreich.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.XUS.XUS_.Anzeige_Diagnosegeraete.Anzeige_Diagnosegeraete_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true)
                }));

            // Five questions: two required free-text, one required yes/no, one optional yes/no
            // (sequence "4") and a required free-text description. The optional flag on a yes/no
            // question means a missing answer there is allowed, while the neighbouring yes/no at
            // "3" must be given.
            xusIssueCategories.Add(new IssueCategoryDto(
                key: "XUS_RELEASE",
                description: ResxHelper.XUS.XUS_.Download_Diagnose_Releases.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.XUS.XUS_.Download_Diagnose_Releases.Download_Diagnose_Releases_Werden_Ihnen_alle_Releaseversionen_angezeigt_Falls_nicht_geb.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.XUS.XUS_.Download_Diagnose_Releases.Download_Diagnose_Releases_Werden_Ihnen_alle_Produktversionen_angezeigt_Falls_nicht_geb.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.XUS.XUS_.Download_Diagnose_Releases.Download_Diagnose_Releases_Hat_das_Diagnosegeraet_einen_gueltigen_StartKey.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "4",
                        clarificationText: ResxHelper.XUS.XUS_.Download_Diagnose_Releases.Download_Diagnose_Releases_Wenn_Sie_im_ConfigAssist_mit_Retail_Data_Storage_konfigurier.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: false),
                    clarificationFactory.Create(
                        sequence: "5",
                        clarificationText: ResxHelper.XUS.XUS_.Download_Diagnose_Releases.Download_Diagnose_Releases_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true)
                }));

            // Starts with an optional free-text question, the only category in the method whose
            // first question is optional. It continues with a required yes/no, an optional yes/no,
            // and two required free-text questions.
            xusIssueCategories.Add(new IssueCategoryDto(
                key: "XUS_FLASHWARE",
                description: ResxHelper.XUS.XUS_.Download_Flashware.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.XUS.XUS_.Download_Flashware.Download_Flashware_Werden_Ihnen_alle_FlashwareDatensaetze_angezeigt_Falls_nicht.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.XUS.XUS_.Download_Flashware.Download_Flashware_Hat_das_Diagnosegeraet_einen_gueltigen_StartKey.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.XUS.XUS_.Download_Flashware.Download_Flashware_Wenn_Sie_im_ConfigAssist_mit_Retail_Data_Storage_konfigurier.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: false),
                    clarificationFactory.Create(
                        sequence: "4",
                        clarificationText: ResxHelper.XUS.XUS_.Download_Flashware.Download_Flashware_Wann_war_die_letzte_Aktualisierung_siehe_Monitoringseite.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "5",
                        clarificationText: ResxHelper.XUS.XUS_.Download_Flashware.Download_Flashware_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true)
                }));

            // A required three-option multiple choice, a required yes/no, an optional yes/no and a
            // required free-text description. The three options here are listed in the same order
            // as in CA_XUS's first question, though drawn from a different resource branch.
            xusIssueCategories.Add(new IssueCategoryDto(
                key: "XUS_KONFIG",
                description: ResxHelper.XUS.XUS_.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.XUS.XUS_.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist_Wie_haben_Sie_den_GARRITEC_Update_Service_im_ConfigAssist_konf.Key,
                        answerType : new ClarificationMultipleChoiceTypeDto(new List<string> {
                            ResxHelper.XUS.XUS_.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist_Wie_haben_Sie_den_GARRITEC_Update_Service_im_ConfigAssist_konf.Mit_Retail_Data_Storage,
                            ResxHelper.XUS.XUS_.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist_Wie_haben_Sie_den_GARRITEC_Update_Service_im_ConfigAssist_konf.Ohne_Retail_Data_Storage,
                            ResxHelper.XUS.XUS_.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist_Wie_haben_Sie_den_GARRITEC_Update_Service_im_ConfigAssist_konf.Deaktiviert
                        }),
                        required : true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.XUS.XUS_.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist_Ist_die_Verbindung_zum_GARRITEC_Update_Service_erfolgreich_her.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.XUS.XUS_.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist_Koennen_Sie_das_GARRITEC_Update_Service_Control_Center_starten.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: false),
                    clarificationFactory.Create(
                        sequence: "4",
                        clarificationText: ResxHelper.XUS.XUS_.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true)
                }));

            // Two required yes/no questions and one required free-text question; shortest XUS
            // category apart from XUS_SONSTIGES.
            xusIssueCategories.Add(new IssueCategoryDto(
                key: "XUS_RDS_DOWNLOAD",
                description: ResxHelper.XUS.XUS_.Retail_Data_Storage_Download_von_Daten.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.XUS.XUS_.Retail_Data_Storage_Download_von_Daten.Retail_Data_Storage_Download_von_Daten_Haben_Sie_in_den_Einstellungen_des_Retail_Data_Storages_die_.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.XUS.XUS_.Retail_Data_Storage_Download_von_Daten.Retail_Data_Storage_Download_von_Daten_Haben_Sie_in_den_Einstellungen_des_Retail_Data_Storages_gepr.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.XUS.XUS_.Retail_Data_Storage_Download_von_Daten.Retail_Data_Storage_Download_von_Daten_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true)
                }));

            // Four required yes/no questions followed by a required free-text description, five in
            // total.
            xusIssueCategories.Add(new IssueCategoryDto(
                key: "XUS_RDS_VERBINDUNG",
                description: ResxHelper.XUS.XUS_.Retail_Data_Storage_Erreichbarkeit.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.XUS.XUS_.Retail_Data_Storage_Erreichbarkeit.Retail_Data_Storage_Erreichbarkeit_Haben_Sie_geprueft_ob_ihr_Diagnosegeraet_mit_dem_richtigen_N.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.XUS.XUS_.Retail_Data_Storage_Erreichbarkeit.Retail_Data_Storage_Erreichbarkeit_Haben_Sie_geprueft_ob_im_ConfigAssist_die_korrekt_IP_Ihres_R.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.XUS.XUS_.Retail_Data_Storage_Erreichbarkeit.Retail_Data_Storage_Erreichbarkeit_Ist_im_ConfigAssist_eine_erfolgreiche_Verbindung_zum_Retail_.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "4",
                        clarificationText: ResxHelper.XUS.XUS_.Retail_Data_Storage_Erreichbarkeit.Retail_Data_Storage_Erreichbarkeit_Waren_alle_Pruefungen_der_ED_erfolgreich.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "5",
                        clarificationText: ResxHelper.XUS.XUS_.Retail_Data_Storage_Erreichbarkeit.Retail_Data_Storage_Erreichbarkeit_Bitte_beschreiben_Sie_Ihr_Problem.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true)
                }));

            // Two free-text questions, the first required and the second optional; this
            // two-question catch-all is the form most components after the "GARRITEC" group use.
            xusIssueCategories.Add(new IssueCategoryDto(
                key: "XUS_SONSTIGES",
                description: ResxHelper.XUS.XUS_.Sonstiges.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.XUS.XUS_.Sonstiges.Sonstiges_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.XUS.XUS_.Sonstiges.Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false)
                }));

            // Hidden from the dashboard (visibleOnDashboard false) and given a single File
            // attachment keyed "XUS", built inline instead of through a named list. No screenshot
            // glob is attached for this component.
            var componentXus = new ComponentDto(
                    key: "XUS",
                    name: "GARRITEC Update Service",
                    iconFileName: "xus.svg",
                    visibleOnDashboard: false,
                    issueCategories: xusIssueCategories,
                    attachments: new AttachmentInfoListDto(new List<AttachmentInfoDto>() {
                        new AttachmentInfoDto(
                            sequence: "1",
                            type: AttachmentInfoType.File,
                            path: "XUS"
                        )
                    }));
            // The XUS main component holds just this one component; the list must be filled before
            // the MainComponentDto constructor below receives it.
            xusComponents.Add(componentXus);

            // Reuses the component's key, name and icon for the main component and uses the
            // three-platform filter string. In the final list this entry comes eighth, after VCI
            // and before UC.
            var mainComponentXus = new MainComponentDto(
                key: "XUS",
                name: "GARRITEC Update Service",
                iconFileName: "xus.svg",
                components: xusComponents,
                supportedPlatforms: xdPlatforms);



            //CAN Tool simple component
            var components = new List<ComponentDto>();
            // Category list for CAN; the surrounding component list is named simply components
            // rather than following the prefix naming used elsewhere.
            var canIssueCategories = new List<IssueCategoryDto>();

            // Two questions: a required yes/no and an optional free-text question from the shared
            // factory.
            canIssueCategories.Add(new IssueCategoryDto(
                key: "CAN_START",
                description: ResxHelper.CAN.CAN_.Applikation_starten.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.CAN.CAN_.Applikation_starten.Applikation_starten_Erscheint_der_Startbildschirm_der_Applikation.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.CAN.CAN_.Applikation_starten.Applikation_starten_Wird_beim_Starten_eine_Fehlermeldung_bzw_Fehlercode_angezeig.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false)
                }));

            // Four questions: a required yes/no, two optional free-text questions and a required
            // free-text description, so two of the four must be answered.
            canIssueCategories.Add(new IssueCategoryDto(
                key: "CAN_PROJEKT",
                description: ResxHelper.CAN.CAN_.Projekt_ladenanlegen.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.CAN.CAN_.Projekt_ladenanlegen.Projekt_ladenanlegen_Kann_das_gewuenschte_Projekt_angelegtgeladen_werden.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.CAN.CAN_.Projekt_ladenanlegen.Projekt_ladenanlegen_Fehlt_fuer_die_zu_bearbeitende_Baureihe_eine_Vorlage_kmx_Dat.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.CAN.CAN_.Projekt_ladenanlegen.Projekt_ladenanlegen_Wird_beim_AnlegenLaden_eines_Projekts_eine_Fehlermeldung_bzw.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false),
                    clarificationFactory.Create(
                        sequence: "4",
                        clarificationText: ResxHelper.CAN.CAN_.Projekt_ladenanlegen.Projekt_ladenanlegen_Bitte_beschreiben_Sie_Ihr_Problem.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true)
                }));

            // Required two-option multiple choice, required yes/no and required free text; every
            // question in this category must be answered.
            canIssueCategories.Add(new IssueCategoryDto(
                key: "CAN_VCI",
                description: ResxHelper.CAN.CAN_.Verbindung_aufbauen.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.CAN.CAN_.Verbindung_aufbauen.Verbindung_aufbauen_Wie_ist_das_VCI_mit_dem_Diagnosegeraet_verbunden.Key,
                        answerType: new ClarificationMultipleChoiceTypeDto(new List<string> {
                            ResxHelper.CAN.CAN_.Verbindung_aufbauen.Verbindung_aufbauen_Wie_ist_das_VCI_mit_dem_Diagnosegeraet_verbunden.WLAN,
                            ResxHelper.CAN.CAN_.Verbindung_aufbauen.Verbindung_aufbauen_Wie_ist_das_VCI_mit_dem_Diagnosegeraet_verbunden.USB
                        }),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.CAN.CAN_.Verbindung_aufbauen.Verbindung_aufbauen_Blinkt_die_TesterLED_auf_dem_VCI.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.CAN.CAN_.Verbindung_aufbauen.Verbindung_aufbauen_Bitte_beschreiben_Sie_Ihr_Problem.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true)
                }));

            // Seven questions, all required: yes/no, two-option multiple choice, three free-text
            // questions, yes/no, and a final free-text description. It is the largest category
            // that has no optional question.
            canIssueCategories.Add(new IssueCategoryDto(
                key: "CAN_TRACE",
                description: ResxHelper.CAN.CAN_.Trace_aufzeichnen.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.CAN.CAN_.Trace_aufzeichnen.Trace_aufzeichnen_Leuchtet_die_FahrzeugLED_auf_dem_VCI.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.CAN.CAN_.Trace_aufzeichnen.Trace_aufzeichnen_Werden_Daten_im_Tracefenster_angezeigt.Key,
                        answerType: new ClarificationMultipleChoiceTypeDto(new List<string> {
                            ResxHelper.CAN.CAN_.Trace_aufzeichnen.Trace_aufzeichnen_Werden_Daten_im_Tracefenster_angezeigt.Ja,
                            ResxHelper.CAN.CAN_.Trace_aufzeichnen.Trace_aufzeichnen_Werden_Daten_im_Tracefenster_angezeigt.Nein_Nur_CANFehler
                        }),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.CAN.CAN_.Trace_aufzeichnen.Trace_aufzeichnen_Welche_KMXVorlage_wurde_verwendet.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "4",
                        clarificationText: ResxHelper.CAN.CAN_.Trace_aufzeichnen.Trace_aufzeichnen_Welche_Baudrate_ist_eingestellt.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "5",
                        clarificationText: ResxHelper.CAN.CAN_.Trace_aufzeichnen.Trace_aufzeichnen_Welche_Pins_des_8pol_Adapters_sind_mit_dem_Fahrzeug_verbunde.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "6",
                        clarificationText: ResxHelper.CAN.CAN_.Trace_aufzeichnen.Trace_aufzeichnen_Sind_Filter_gesetzt.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "7",
                        clarificationText: ResxHelper.CAN.CAN_.Trace_aufzeichnen.Trace_aufzeichnen_Bitte_beschreiben_Sie_Ihr_Problem.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true)
                }));

            // Two free-text questions with the second optional, closing the CAN list.
            canIssueCategories.Add(new IssueCategoryDto(
                key: "CAN_SONSTIGES",
                description: ResxHelper.CAN.CAN_.Sonstiges.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.CAN.CAN_.Sonstiges.Sonstiges_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.CAN.CAN_.Sonstiges.Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false)
                }));

            // File entry keyed "CAN_TOOL" plus a one-hour PNG screenshot glob pointing at a folder
            // of its own, separate from the folder the XD-family components share.
            var canAttachments = new List<AttachmentInfoDto>()
            {
                new AttachmentInfoDto(
                    sequence:"1",
                    type: AttachmentInfoType.File,
                    path: "CAN_TOOL"),
                new AttachmentInfoDto(
                    sequence:"2",
                    type: AttachmentInfoType.GlobbingPattern,
                    path: @"C:\ProgramData\Bradeto-Dorberio\UserData\temp\CANTool\*_DorleVanSupport_Screenshot.png",
                    timeSpan: TimeSpan.FromMinutes(60))
            };

            // Visible on the dashboard; the variable name component is generic, so it is the key
            // "CAN" that identifies it in the resulting tree.
            var component = new ComponentDto(key: "CAN",
                name: "GARRITEC CAN Tool",
                iconFileName: "can.svg",
                visibleOnDashboard: true,
                issueCategories: canIssueCategories,
                attachments: new AttachmentInfoListDto(canAttachments));

            // components here is the CAN-only list declared next to canIssueCategories; it
            // receives exactly one entry.
            components.Add(component);

            // Uses the two-platform string, so CAN is filtered to the two names from
            // GarritecDiagnosisPad1 and GarritecDiagnosisPad2 only.
            var mainComponentCan = new MainComponentDto(
                key: "CAN",
                name: "GARRITEC CAN Tool",
                iconFileName: "can.svg",
                components: components,
                supportedPlatforms: xdPlatformsWithoutOs);


            //AKT: standard component
            var aktComponents = new List<ComponentDto>();
            // Category list for AKT, filled with five categories before the component is built.
            var aktIssueCategories = new List<IssueCategoryDto>();

            // Two required yes/no questions and a required free-text description.
            aktIssueCategories.Add(new IssueCategoryDto(
                key: "AKT_MULTI",
                description: ResxHelper.AKT.AKT_.Multiplexer.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.AKT.AKT_.Multiplexer.Multiplexer_Ist_der_Multiplexer_korrekt_mit_dem_Diagnosegeraet_gekoppelt.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.AKT.AKT_.Multiplexer.Multiplexer_Ist_der_Multiplexer_verfuegbar.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.AKT.AKT_.Multiplexer.Multiplexer_Bitte_beschreiben_Sie_Ihr_Problem.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true)
                }));

            // Six questions: three required yes/no, a required free-text question whose answer
            // type the factory builds with SystemProviderForAnswer.VehicleInfoTag, an optional
            // free-text question and a required free-text description. This is the only place
            // VehicleInfoTag is passed, so any system-supplied answer behaviour attached to it is
            // limited to sequence "4" here.
            aktIssueCategories.Add(new IssueCategoryDto(
                key: "AKT_FIN",
                description: ResxHelper.AKT.AKT_.FIN_Ermittlung.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.AKT.AKT_.FIN_Ermittlung.FIN_Ermittlung_Ist_die_Zuendung_eingeschaltet_und_die_Batteriespannung_ausr.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.AKT.AKT_.FIN_Ermittlung.FIN_Ermittlung_Gehoert_das_Fahrzeug_zu_den_unterstuetzten_Baureihen_siehe_L.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.AKT.AKT_.FIN_Ermittlung.FIN_Ermittlung_Bei_nicht_eindeutigen_FINs_muss_das_Geraet_online_sein_Ist_e.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "4",
                        clarificationText: ResxHelper.AKT.AKT_.FIN_Ermittlung.FIN_Ermittlung_Wie_lautet_die_FIN_des_Fahrzeugs_mit_welchem_der_AKT_durchge.Key,
                        answerType: clarificationInputTypeFactory.Create(SystemProviderForAnswer.VehicleInfoTag),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "5",
                        clarificationText: ResxHelper.AKT.AKT_.FIN_Ermittlung.FIN_Ermittlung_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false),
                    clarificationFactory.Create(
                        sequence: "6",
                        clarificationText: ResxHelper.AKT.AKT_.FIN_Ermittlung.FIN_Ermittlung_Bitte_beschreiben_Sie_Ihr_Problem.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true)
                }));

            // Three questions: required free text, optional free text and a required yes/no placed
            // last, unlike most categories, which end on free text.
            aktIssueCategories.Add(new IssueCategoryDto(
                key: "AKT_ABLAUF",
                description: ResxHelper.AKT.AKT_.AKT_Ablauf.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.AKT.AKT_.AKT_Ablauf.AKT_Ablauf_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.AKT.AKT_.AKT_Ablauf.AKT_Ablauf_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.AKT.AKT_.AKT_Ablauf.AKT_Ablauf_Tritt_der_gleiche_Fehler_auch_bei_einem_2_Versuch_auf.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true)
                }));

            // A required two-option multiple choice, three required yes/no questions and a
            // required free-text description, five in total.
            aktIssueCategories.Add(new IssueCategoryDto(
                key: "AKT_SPEICHERN",
                description: ResxHelper.AKT.AKT_.Speichern_AKT_Ergebnis.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.AKT.AKT_.Speichern_AKT_Ergebnis.Speichern_AKT_Ergebnis_Wird_der_Haken_auf_der_linken_Seite_nach_der_AKTDurchfuehrun.Key,
                        answerType: new ClarificationMultipleChoiceTypeDto(new List<string> {
                            ResxHelper.AKT.AKT_.Speichern_AKT_Ergebnis.Speichern_AKT_Ergebnis_Wird_der_Haken_auf_der_linken_Seite_nach_der_AKTDurchfuehrun.Gruen,
                            ResxHelper.AKT.AKT_.Speichern_AKT_Ergebnis.Speichern_AKT_Ergebnis_Wird_der_Haken_auf_der_linken_Seite_nach_der_AKTDurchfuehrun.Gelb
                        }),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.AKT.AKT_.Speichern_AKT_Ergebnis.Speichern_AKT_Ergebnis_Ist_das_Geraet_online.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.AKT.AKT_.Speichern_AKT_Ergebnis.Speichern_AKT_Ergebnis_Sind_die_BackendServer_erreichbar.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "4",
                        clarificationText: ResxHelper.AKT.AKT_.Speichern_AKT_Ergebnis.Speichern_AKT_Ergebnis_Wurde_die_gleiche_Werkstatt_auf_dem_DiagnoseGeraet_ausgewaeh.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "5",
                        clarificationText: ResxHelper.AKT.AKT_.Speichern_AKT_Ergebnis.Speichern_AKT_Ergebnis_Bitte_beschreiben_Sie_Ihr_Problem.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true)
                }));

            // Two-question catch-all with the second question optional.
            aktIssueCategories.Add(new IssueCategoryDto(
                key: "AKT_SONSTIGES",
                description: ResxHelper.AKT.AKT_.Sonstiges.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.AKT.AKT_.Sonstiges.Sonstiges_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.AKT.AKT_.Sonstiges.Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false)
                }));

            // Differs from the XD-family lists in its File key, "DIAGNOSIS" instead of
            // "DIAGNOSIS_OC", while its one-hour glob uses the same screenshot folder as XD, DAS
            // and HHTWIN.
            var aktAttachments = new List<AttachmentInfoDto>()
            {
                    new AttachmentInfoDto(
                        sequence:"1",
                        type: AttachmentInfoType.File,
                        path: "DIAGNOSIS"),
                    new AttachmentInfoDto(
                        sequence:"2",
                        type: AttachmentInfoType.GlobbingPattern,
                        path: @"C:\ProgramData\Bradeto-Dorberio\UserData\temp\XD_MB\*_DorleVanSupport_Screenshot.png",
                        timeSpan: TimeSpan.FromMinutes(60))
            };

            // AKT is its own main component, separate from the GARRITEC group, even though its name
            // starts with "GARRITEC Diagnosis Cars".
            var componentAkt = new ComponentDto(
                key: "AKT",
                name: "GARRITEC Diagnosis Cars AKT",
                iconFileName: "akt_cars.svg",
                visibleOnDashboard: true,
                issueCategories: aktIssueCategories,
                attachments: new AttachmentInfoListDto(aktAttachments));

            // The AKT main component wraps this single component and is not part of the list held
            // by the "GARRITEC" main component.
            aktComponents.Add(componentAkt);

            // Three-platform filter string; main key, name and icon repeat the component's values
            // exactly.
            var mainComponentAkt = new MainComponentDto(
                key: "AKT",
                name: "GARRITEC Diagnosis Cars AKT",
                iconFileName: "akt_cars.svg",
                components: aktComponents,
                supportedPlatforms: xdPlatforms);

            //Update Center: standard component
            var ucComponents = new List<ComponentDto>();
            // Category list for UC, five categories in the order start, update, add-ons,
            // switching, catch-all.
            var ucIssueCategories = new List<IssueCategoryDto>();

            // A required yes/no question followed by an optional free-text question.
            ucIssueCategories.Add(new IssueCategoryDto(
                key: "UC_START",
                description: ResxHelper.UC.UC_.Start_der_Applikation.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.UC.UC_.Start_der_Applikation.Start_der_Applikation_Startet_die_Applikation_Erscheint_der_Startbildschirm.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.UC.UC_.Start_der_Applikation.Start_der_Applikation_Wird_beim_Starten_eine_Fehlermeldung_bzw_Fehlercode_angezeig.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false)
                }));

            // Four free-text questions from the shared factory, with only sequence "3" optional.
            ucIssueCategories.Add(new IssueCategoryDto(
                key: "UC_UPDATE",
                description: ResxHelper.UC.UC_.Update_Vorgang.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.UC.UC_.Update_Vorgang.Update_Vorgang_Von_welchem_Release_moechten_Sie_updaten.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.UC.UC_.Update_Vorgang.Update_Vorgang_Auf_welches_Release_moechten_Sie_updaten.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.UC.UC_.Update_Vorgang.Update_Vorgang_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false),
                    clarificationFactory.Create(
                        sequence: "4",
                        clarificationText: ResxHelper.UC.UC_.Update_Vorgang.Update_Vorgang_Bitte_beschreiben_Sie_Ihr_Problem.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true)
                }));

            // Opens with a required two-option multiple choice whose list initializer ends in a
            // trailing comma, which C# allows and which adds no extra option. Then come two
            // optional free-text questions and a required description.
            ucIssueCategories.Add(new IssueCategoryDto(
                key: "UC_ADDON",
                description: ResxHelper.UC.UC_.AddOns.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.UC.UC_.AddOns.AddOns_Ist_ein_Addon_oder_sind_mehrere_betroffen_Falls_nur_ein_AddO.Key,
                        answerType: new ClarificationMultipleChoiceTypeDto(new List<string> {
                            ResxHelper.UC.UC_.AddOns.AddOns_Ist_ein_Addon_oder_sind_mehrere_betroffen_Falls_nur_ein_AddO.Eins,
                            ResxHelper.UC.UC_.AddOns.AddOns_Ist_ein_Addon_oder_sind_mehrere_betroffen_Falls_nur_ein_AddO.Mehrere,
                        }),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.UC.UC_.AddOns.AddOns_Falls_nur_ein_AddOn_betroffen_ist_bitte_Nummer_angeben.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.UC.UC_.AddOns.AddOns_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false),
                    clarificationFactory.Create(
                        sequence: "4",
                        clarificationText: ResxHelper.UC.UC_.AddOns.AddOns_Bitte_beschreiben_Sie_Ihr_Problem.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true)
                }));

            // First question is a required free-text answer built with
            // SystemProviderForAnswer.CurrentInstalledRelease, the only use of that value; the
            // other three are plain factory text answers, with sequence "3" optional.
            ucIssueCategories.Add(new IssueCategoryDto(
                key: "UC_UMSCHALTUNG",
                description: ResxHelper.UC.UC_.Releaseumschaltung.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.UC.UC_.Releaseumschaltung.Releaseumschaltung_Welches_Release_ist_installiert.Key,
                        answerType: clarificationInputTypeFactory.Create(SystemProviderForAnswer.CurrentInstalledRelease),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.UC.UC_.Releaseumschaltung.Releaseumschaltung_Auf_welches_Release_moechten_Sie_umschalten.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.UC.UC_.Releaseumschaltung.Releaseumschaltung_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false),
                    clarificationFactory.Create(
                        sequence: "4",
                        clarificationText: ResxHelper.UC.UC_.Releaseumschaltung.Releaseumschaltung_Bitte_beschreiben_Sie_Ihr_Problem.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true)
                }));

            // Two free-text questions, second optional.
            ucIssueCategories.Add(new IssueCategoryDto(
                key: "UC_SONSTIGES",
                description: ResxHelper.UC.UC_.Sonstiges.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.UC.UC_.Sonstiges.Sonstiges_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.UC.UC_.Sonstiges.Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false)
                }));

            // A single File entry keyed "UPDATE_CENTER"; UC gets no screenshot glob.
            var ucAttachments = new List<AttachmentInfoDto>()
            {
                    new AttachmentInfoDto(
                        sequence:"1",
                        type: AttachmentInfoType.File,
                        path: "UPDATE_CENTER")
            };

            // Hidden from the dashboard; the main component built from it uses the two-platform
            // filter string.
            var componentUc = new ComponentDto(
                key: "UC",
                name: "Update Center",
                iconFileName: "uc.svg",
                visibleOnDashboard: false,
                issueCategories: ucIssueCategories,
                attachments: new AttachmentInfoListDto(ucAttachments));

            // Adds the only UC component; the list is passed to the main component constructor
            // right after.
            ucComponents.Add(componentUc);

            // Two-platform filter string, so the platform read from Platform.OpenShell is not
            // included for UC.
            var mainComponentUc = new MainComponentDto(
                key: "UC",
                name: "Update Center",
                iconFileName: "uc.svg",
                components: ucComponents,
                supportedPlatforms: xdPlatformsWithoutOs);


            //PDF Center: standard component
            var pdfcComponents = new List<ComponentDto>();
            // Category list for PDFC with three categories.
            var pdfcIssueCategories = new List<IssueCategoryDto>();

            // Six questions: a required four-option multiple choice (trailing comma in its
            // initializer), a required free-text question from the factory, required and optional
            // free-text questions built directly with new, and two required yes/no questions.
            pdfcIssueCategories.Add(new IssueCategoryDto(
                key: "PDFC_MAIN",
                description: ResxHelper.PDFC.PDFC_.Funktionen.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.PDFC.PDFC_.Funktionen.Funktionen_In_welchem_Bereich_ist_der_Fehler_aufgetreten.Key,
                        answerType: new ClarificationMultipleChoiceTypeDto(new List<string> {
                            ResxHelper.PDFC.PDFC_.Funktionen.Funktionen_In_welchem_Bereich_ist_der_Fehler_aufgetreten.SpeichernDrucken,
                            ResxHelper.PDFC.PDFC_.Funktionen.Funktionen_In_welchem_Bereich_ist_der_Fehler_aufgetreten.Zusammenstellen,
                            ResxHelper.PDFC.PDFC_.Funktionen.Funktionen_In_welchem_Bereich_ist_der_Fehler_aufgetreten.TransferierenExportieren,
                            ResxHelper.PDFC.PDFC_.Funktionen.Funktionen_In_welchem_Bereich_ist_der_Fehler_aufgetreten.Hochladen,
                        }),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.PDFC.PDFC_.Funktionen.Funktionen_Seit_wann_tritt_der_Fehler_auf.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.PDFC.PDFC_.Funktionen.Funktionen_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S.Key,
                        answerType: new ClarificationInputTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "4",
                        clarificationText: ResxHelper.PDFC.PDFC_.Funktionen.Funktionen_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key,
                        answerType: new ClarificationInputTypeDto(),
                        required: false),
                    clarificationFactory.Create(
                        sequence: "5",
                        clarificationText: ResxHelper.PDFC.PDFC_.Funktionen.Funktionen_Ist_die_Fehlermeldung_bzw_der_Fehler_im_Reiter_Problembehebu.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "6",
                        clarificationText: ResxHelper.PDFC.PDFC_.Funktionen.Funktionen_Wurde_bereits_eine_Neuinstallation_des_virtuellen_PDF_Drucke.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true)
                }));

            // Five questions: two required free-text, a required three-option multiple choice,
            // then two optional free-text questions. Its closing description question is optional,
            // whereas in most other categories the final free-text description is required.
            pdfcIssueCategories.Add(new IssueCategoryDto(
                key: "PDFC_SETUP",
                description: ResxHelper.PDFC.PDFC_.Einstellungen.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.PDFC.PDFC_.Einstellungen.Einstellungen_Welche_Einstellung_wollten_Sie_vornehmen.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.PDFC.PDFC_.Einstellungen.Einstellungen_Wie_wollten_Sie_die_Einstellung_vornehmen.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.PDFC.PDFC_.Einstellungen.Einstellungen_Haben_Sie_auf_den_Button_Uebernehmen_geklickt.Key,
                        answerType: new ClarificationMultipleChoiceTypeDto(new List<string> {
                            ResxHelper.PDFC.PDFC_.Einstellungen.Einstellungen_Haben_Sie_auf_den_Button_Uebernehmen_geklickt.Ja,
                            ResxHelper.PDFC.PDFC_.Einstellungen.Einstellungen_Haben_Sie_auf_den_Button_Uebernehmen_geklickt.Nein,
                            ResxHelper.PDFC.PDFC_.Einstellungen.Einstellungen_Haben_Sie_auf_den_Button_Uebernehmen_geklickt.Weiss_Nicht
                        }),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "4",
                        clarificationText: ResxHelper.PDFC.PDFC_.Einstellungen.Einstellungen_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false),
                    clarificationFactory.Create(
                        sequence: "5",
                        clarificationText: ResxHelper.PDFC.PDFC_.Einstellungen.Einstellungen_Bitte_beschreiben_Sie_das_Problem.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false)
                }));

            // Two-question catch-all with the second optional.
            pdfcIssueCategories.Add(new IssueCategoryDto(
                key: "PDFC_SONSTIGES",
                description: ResxHelper.PDFC.PDFC_.Sonstiges.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.PDFC.PDFC_.Sonstiges.Sonstiges_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.PDFC.PDFC_.Sonstiges.Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false)
                }));

            // Single File entry keyed "PDF_CENTER" and no screenshot glob.
            var pdfcAttachments = new List<AttachmentInfoDto>()
            {
                    new AttachmentInfoDto(
                        sequence:"1",
                        type: AttachmentInfoType.File,
                        path: "PDF_CENTER")
            };

            // Hidden from the dashboard; grouped into its own main component, which uses the
            // three-platform string.
            var componentPdfc = new ComponentDto(
                key: "PDFC",
                name: "PDF Center",
                iconFileName: "pdfcenter.svg",
                visibleOnDashboard: false,
                issueCategories: pdfcIssueCategories,
                attachments: new AttachmentInfoListDto(pdfcAttachments));

            // Single component for PDFC; added before the main component is constructed.
            pdfcComponents.Add(componentPdfc);

            // Three-platform filter string; in the final list PDFC is the twelfth of thirteen main
            // components.
            var mainComponentPdfc = new MainComponentDto(
                key: "PDFC",
                name: "PDF Center",
                iconFileName: "pdfcenter.svg",
                components: pdfcComponents,
                supportedPlatforms: xdPlatforms);



            //Printer Driver Installer: simple component
            var pdiComponents = new List<ComponentDto>();
            // Category list for PDI; six categories, more than any other component built after the
            // "GARRITEC" group apart from SCOPE.
            var pdiIssueCategories = new List<IssueCategoryDto>();

            // A required yes/no followed by optional free text.
            pdiIssueCategories.Add(new IssueCategoryDto(
                key: "PDI_START",
                description: ResxHelper.PDI.PDI_.Start_der_Applikation.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.PDI.PDI_.Start_der_Applikation.Start_der_Applikation_Startet_die_Applikation.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.PDI.PDI_.Start_der_Applikation.Start_der_Applikation_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false)
                }));

            // Required free text, required yes/no, optional free text and a required description.
            pdiIssueCategories.Add(new IssueCategoryDto(
                key: "PDI_INSTALL",
                description: ResxHelper.PDI.PDI_.Installation_eines_Druckers.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.PDI.PDI_.Installation_eines_Druckers.Installation_eines_Druckers_Welcher_Drucker_soll_installiert_werden_Hersteller_Modell_Ty.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.PDI.PDI_.Installation_eines_Druckers.Installation_eines_Druckers_Ist_der_Drucker_waehrend_der_Installation_per_USB_verbunden.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.PDI.PDI_.Installation_eines_Druckers.Installation_eines_Druckers_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false),
                    clarificationFactory.Create(
                        sequence: "4",
                        clarificationText: ResxHelper.PDI.PDI_.Installation_eines_Druckers.Installation_eines_Druckers_Bitte_beschreiben_Sie_Ihr_Problem.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true)
                }));

            // A required two-option multiple choice (trailing comma in the initializer), an
            // optional free-text question and a required description.
            pdiIssueCategories.Add(new IssueCategoryDto(
                key: "PDI_DEINSTALL",
                description: ResxHelper.PDI.PDI_.Entfernen_eines_Druckers.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.PDI.PDI_.Entfernen_eines_Druckers.Entfernen_eines_Druckers_Wollen_Sie_den_Drucker_inkl_Druckertreiber_entfernen_oder_nu.Key,
                        answerType: new ClarificationMultipleChoiceTypeDto(new List<string> {
                            ResxHelper.PDI.PDI_.Entfernen_eines_Druckers.Entfernen_eines_Druckers_Wollen_Sie_den_Drucker_inkl_Druckertreiber_entfernen_oder_nu.Drucker_inkl_Druckertreiber,
                            ResxHelper.PDI.PDI_.Entfernen_eines_Druckers.Entfernen_eines_Druckers_Wollen_Sie_den_Drucker_inkl_Druckertreiber_entfernen_oder_nu.Drucker,
                        }),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.PDI.PDI_.Entfernen_eines_Druckers.Entfernen_eines_Druckers_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.PDI.PDI_.Entfernen_eines_Druckers.Entfernen_eines_Druckers_Bitte_beschreiben_Sie_Ihr_Problem.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true)
                }));

            // Two free-text questions, second optional.
            pdiIssueCategories.Add(new IssueCategoryDto(
                key: "PDI_TESTSEITE",
                description: ResxHelper.PDI.PDI_.Testseite_drucken.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.PDI.PDI_.Testseite_drucken.Testseite_drucken_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.PDI.PDI_.Testseite_drucken.Testseite_drucken_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false)
                }));

            // Two free-text questions, second optional, same shape as PDI_TESTSEITE.
            pdiIssueCategories.Add(new IssueCategoryDto(
                key: "PDI_STANDARD",
                description: ResxHelper.PDI.PDI_.Drucker_als_Standard_definieren.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.PDI.PDI_.Drucker_als_Standard_definieren.Drucker_als_Standard_definieren_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.PDI.PDI_.Drucker_als_Standard_definieren.Drucker_als_Standard_definieren_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false)
                }));

            // Two-question catch-all with the second optional; last of the six PDI categories.
            pdiIssueCategories.Add(new IssueCategoryDto(
                key: "PDI_SONSTIGES",
                description: ResxHelper.PDI.PDI_.Sonstiges.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.PDI.PDI_.Sonstiges.Sonstiges_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.PDI.PDI_.Sonstiges.Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false)
                }));

            // The only list where the globbing pattern comes first: sequence "1" is a glob
            // matching every file (*.*) in a Screenshots folder with a one-hour timeSpan, and
            // sequence "2" is the File key "PRINTER_DRIVER_INSTALLER". If attachments are ordered
            // by sequence, the screenshot entry therefore comes ahead of the log entry for this
            // component only.
            var pdiAttachments = new List<AttachmentInfoDto>()
            {
                new AttachmentInfoDto(
                    sequence:"1",
                    type: AttachmentInfoType.GlobbingPattern,
                    path: @"C:\ProgramData\Bradeto-Dorberio\UserData\temp\PrinterDriverInstaller\Screenshots\*.*",
                    timeSpan: TimeSpan.FromMinutes(60)),
                new AttachmentInfoDto(
                    sequence:"2",
                    type: AttachmentInfoType.File,
                    path: "PRINTER_DRIVER_INSTALLER")
            };

            // Hidden from the dashboard; attachments come from the list above, with the glob at
            // sequence "1".
            var componentPdi = new ComponentDto(key: "PDI",
                name: "Printer Driver Installer",
                iconFileName: "pdi.svg",
                visibleOnDashboard: false,
                issueCategories: pdiIssueCategories,
                attachments: new AttachmentInfoListDto(pdiAttachments));

            // Adds the only PDI component.
            pdiComponents.Add(componentPdi);

            // Two-platform filter string, same as CAN, UC, SCOPE, SCOPE NVH, HMS990 and WXU.
            var mainComponentPdi = new MainComponentDto(
                key: "PDI",
                name: "Printer Driver Installer",
                iconFileName: "pdi.svg",
                components: pdiComponents,
                supportedPlatforms: xdPlatformsWithoutOs);



            //ConfigAssist: standard component
            var caComponents = new List<ComponentDto>();
            // Category list for CA, six categories.
            var caIssueCategories = new List<IssueCategoryDto>();

            // A required yes/no followed by an optional free-text question, the same shape as
            // UC_START and PDI_START.
            caIssueCategories.Add(new IssueCategoryDto(
                key: "CA_START",
                description: ResxHelper.CA.CA_.Start_der_Applikation.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.CA.CA_.Start_der_Applikation.Start_der_Applikation_Startet_die_Applikation_Erscheint_der_Startbildschirm.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.CA.CA_.Start_der_Applikation.Start_der_Applikation_Wird_beim_Starten_eine_Fehlermeldung_bzw_Fehlercode_angezeig.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false)
                }));

            // Six questions: a required yes/no, a required two-option multiple choice, two more
            // required yes/no questions, an optional free-text question and a required
            // description.
            caIssueCategories.Add(new IssueCategoryDto(
                key: "CA_NETZ",
                description: ResxHelper.CA.CA_.Netzwerk_konfigurieren.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.CA.CA_.Netzwerk_konfigurieren.Netzwerk_konfigurieren_Wird_die_SSID_des_Netzwerks_manuell_eingegeben.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.CA.CA_.Netzwerk_konfigurieren.Netzwerk_konfigurieren_Wird_die_IPAdresse_automatisch_oder_manuell_konfiguriert.Key,
                        answerType: new ClarificationMultipleChoiceTypeDto(new List<string> {
                            ResxHelper.CA.CA_.Netzwerk_konfigurieren.Netzwerk_konfigurieren_Wird_die_IPAdresse_automatisch_oder_manuell_konfiguriert.automatisch,
                            ResxHelper.CA.CA_.Netzwerk_konfigurieren.Netzwerk_konfigurieren_Wird_die_IPAdresse_automatisch_oder_manuell_konfiguriert.manuell
                        }),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.CA.CA_.Netzwerk_konfigurieren.Netzwerk_konfigurieren_Soll_der_DNSServer_manuell_konfiguriert_werden.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "4",
                        clarificationText: ResxHelper.CA.CA_.Netzwerk_konfigurieren.Netzwerk_konfigurieren_Soll_bzw_wird_ein_Proxy_verwendet.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "5",
                        clarificationText: ResxHelper.CA.CA_.Netzwerk_konfigurieren.Netzwerk_konfigurieren_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false),
                    clarificationFactory.Create(
                        sequence: "6",
                        clarificationText: ResxHelper.CA.CA_.Netzwerk_konfigurieren.Netzwerk_konfigurieren_Bitte_beschreiben_Sie_Ihr_Problem.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true)
                }));

            // A required three-option multiple choice (trailing comma in the initializer), a
            // required free-text question built with SystemProviderForAnswer.HardwareId, an
            // optional free-text question and a required description. HardwareId is passed nowhere
            // else in this method.
            caIssueCategories.Add(new IssueCategoryDto(
                key: "CA_STARTKEY",
                description: ResxHelper.CA.CA_.StartKey_einspielen.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.CA.CA_.StartKey_einspielen.StartKey_einspielen_Wie_soll_der_StartKey_eingespielt_werden.Key,
                        answerType: new ClarificationMultipleChoiceTypeDto(new List<string> {
                            ResxHelper.CA.CA_.StartKey_einspielen.StartKey_einspielen_Wie_soll_der_StartKey_eingespielt_werden.Online,
                            ResxHelper.CA.CA_.StartKey_einspielen.StartKey_einspielen_Wie_soll_der_StartKey_eingespielt_werden.UsbStick,
                            ResxHelper.CA.CA_.StartKey_einspielen.StartKey_einspielen_Wie_soll_der_StartKey_eingespielt_werden.Manuell,
                        }),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.CA.CA_.StartKey_einspielen.StartKey_einspielen_Bitte_geben_Sie_die_Hardware_ID_des_Systems_an.Key,
                        answerType: clarificationInputTypeFactory.Create(SystemProviderForAnswer.HardwareId),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.CA.CA_.StartKey_einspielen.StartKey_einspielen_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false),
                    clarificationFactory.Create(
                        sequence: "4",
                        clarificationText: ResxHelper.CA.CA_.StartKey_einspielen.StartKey_einspielen_Bitte_beschreiben_Sie_Ihr_Problem.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true)
                }));

            // Three required yes/no questions, an optional free-text question and a required
            // description. Its first and third questions use the same wording pattern as questions
            // in VCI_KOPPLUNG, each from its own resource branch.
            caIssueCategories.Add(new IssueCategoryDto(
                key: "CA_VCI",
                description: ResxHelper.CA.CA_.GARRITEC_Diagnosis_VCI_koppeln.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.CA.CA_.GARRITEC_Diagnosis_VCI_koppeln.GARRITEC_Diagnosis_VCI_koppeln_Haben_Sie_das_VCI_am_USB_3_0_blauer_Port_angeschlossen.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.CA.CA_.GARRITEC_Diagnosis_VCI_koppeln.GARRITEC_Diagnosis_VCI_koppeln_Wurde_eine_Nachricht_angezeigt_dass_das_VCI_aktualisiert_wer.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.CA.CA_.GARRITEC_Diagnosis_VCI_koppeln.GARRITEC_Diagnosis_VCI_koppeln_Ist_ein_VCI_laut_Übersichtseite_des_VCI_Managers_verbunden.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "4",
                        clarificationText: ResxHelper.CA.CA_.GARRITEC_Diagnosis_VCI_koppeln.GARRITEC_Diagnosis_VCI_koppeln_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false),
                    clarificationFactory.Create(
                        sequence: "5",
                        clarificationText: ResxHelper.CA.CA_.GARRITEC_Diagnosis_VCI_koppeln.GARRITEC_Diagnosis_VCI_koppeln_Bitte_beschreiben_Sie_Ihr_Problem.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true)
                }));

            // Two required three-option multiple-choice questions, then optional free text and a
            // required description; the only category with two multiple-choice questions in a row
            // besides XD_DRUCK.
            caIssueCategories.Add(new IssueCategoryDto(
                key: "CA_XUS",
                description: ResxHelper.CA.CA_.GARRITEC_Update_Service_konfigurieren.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.CA.CA_.GARRITEC_Update_Service_konfigurieren.GARRITEC_Update_Service_konfigurieren_Wie_haben_Sie_die_Online_Datenversorgung_konfiguriert.Key,
                        answerType: new ClarificationMultipleChoiceTypeDto(new List<string> {
                            ResxHelper.CA.CA_.GARRITEC_Update_Service_konfigurieren.GARRITEC_Update_Service_konfigurieren_Wie_haben_Sie_die_Online_Datenversorgung_konfiguriert.MitRetailDataStorage,
                            ResxHelper.CA.CA_.GARRITEC_Update_Service_konfigurieren.GARRITEC_Update_Service_konfigurieren_Wie_haben_Sie_die_Online_Datenversorgung_konfiguriert.OhneRetailDataStorage,
                            ResxHelper.CA.CA_.GARRITEC_Update_Service_konfigurieren.GARRITEC_Update_Service_konfigurieren_Wie_haben_Sie_die_Online_Datenversorgung_konfiguriert.Deaktiviert
                        }),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.CA.CA_.GARRITEC_Update_Service_konfigurieren.GARRITEC_Update_Service_konfigurieren_Ist_die_Verbindung_zum_GARRITEC_Update_Service_erfolgreich.Key,
                        answerType: new ClarificationMultipleChoiceTypeDto(new List<string> {
                            ResxHelper.CA.CA_.GARRITEC_Update_Service_konfigurieren.GARRITEC_Update_Service_konfigurieren_Ist_die_Verbindung_zum_GARRITEC_Update_Service_erfolgreich.Ja,
                            ResxHelper.CA.CA_.GARRITEC_Update_Service_konfigurieren.GARRITEC_Update_Service_konfigurieren_Ist_die_Verbindung_zum_GARRITEC_Update_Service_erfolgreich.Nein,
                            ResxHelper.CA.CA_.GARRITEC_Update_Service_konfigurieren.GARRITEC_Update_Service_konfigurieren_Ist_die_Verbindung_zum_GARRITEC_Update_Service_erfolgreich.Deaktiviert
                        }),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.CA.CA_.GARRITEC_Update_Service_konfigurieren.GARRITEC_Update_Service_konfigurieren_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false),
                    clarificationFactory.Create(
                        sequence: "4",
                        clarificationText: ResxHelper.CA.CA_.GARRITEC_Update_Service_konfigurieren.GARRITEC_Update_Service_konfigurieren_Bitte_beschreiben_Sie_Ihr_Problem.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true)
                }));

            // Two-question catch-all with the second optional.
            caIssueCategories.Add(new IssueCategoryDto(
                key: "CA_SONSTIGES",
                description: ResxHelper.CA.CA_.Sonstiges.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.CA.CA_.Sonstiges.Sonstiges_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.CA.CA_.Sonstiges.Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false)
                }));

            // File entry keyed "CONFIG_ASSIST" plus a one-hour glob matching every file in a
            // Screenshots folder; same layout as the WXU list, with the File entry first.
            var caAttachments = new List<AttachmentInfoDto>()
            {
                new AttachmentInfoDto(
                    sequence:"1",
                    type: AttachmentInfoType.File,
                    path: "CONFIG_ASSIST"),
                new AttachmentInfoDto(
                    sequence:"2",
                    type: AttachmentInfoType.GlobbingPattern,
                    path: @"C:\ProgramData\Bradeto-Dorberio\UserData\temp\ConfigAssist\Screenshots\*.*",
                    timeSpan: TimeSpan.FromMinutes(60))
            };

            // Hidden from the dashboard.
            var componentCa = new ComponentDto(key: "CA",
                name: "ConfigAssist",
                iconFileName: "ca.svg",
                visibleOnDashboard: false,
                issueCategories: caIssueCategories,
                attachments: new AttachmentInfoListDto(caAttachments));

            // Adds the only CA component.
            caComponents.Add(componentCa);

            // Three-platform filter string.
            var mainComponentCa = new MainComponentDto(
                key: "CA",
                name: "ConfigAssist",
                iconFileName: "ca.svg",
                components: caComponents,
                supportedPlatforms: xdPlatforms);



            //VCI Manager: standard component
            var vciComponents = new List<ComponentDto>();
            // Category list for VCI with five categories.
            var vciIssueCategories = new List<IssueCategoryDto>();

            // Seven questions: five required yes/no, a required free-text description and an
            // optional free-text question placed last.
            vciIssueCategories.Add(new IssueCategoryDto(
                key: "VCI_KOPPLUNG",
                description: ResxHelper.VCI.VCI_.Kopplung.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.VCI.VCI_.Kopplung.Kopplung_Haben_Sie_das_VCI_am_USB_3_0_blauer_Port_angeschlossen.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.VCI.VCI_.Kopplung.Kopplung_Ist_die_Firmware_des_VCIs_aktuell.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.VCI.VCI_.Kopplung.Kopplung_Wurde_eine_Nachricht_angezeigt_dass_das_VCI_aktualisiert_wer.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "4",
                        clarificationText: ResxHelper.VCI.VCI_.Kopplung.Kopplung_Ist_ein_VCI_laut_Übersichtseite_des_VCI_Managers_verbunden.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "5",
                        clarificationText: ResxHelper.VCI.VCI_.Kopplung.Kopplung_Haben_Sie_bereits_die_VCI_Eigendiagnose_ausgefuehrt.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "6",
                        clarificationText: ResxHelper.VCI.VCI_.Kopplung.Kopplung_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "7",
                        clarificationText: ResxHelper.VCI.VCI_.Kopplung.Kopplung_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false)
                }));

            // Three required yes/no questions, a required description and an optional free-text
            // question last.
            vciIssueCategories.Add(new IssueCategoryDto(
                key: "VCI_AKTUALISIERUNG",
                description: ResxHelper.VCI.VCI_.Aktualisierung.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.VCI.VCI_.Aktualisierung.Aktualisierung_Haben_Sie_das_VCI_am_USB_3_0_blauer_Port_angeschlossen.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.VCI.VCI_.Aktualisierung.Aktualisierung_Ist_ein_VCI_laut_Übersichtseite_des_VCI_Managers_verbunden.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.VCI.VCI_.Aktualisierung.Aktualisierung_Haben_Sie_bereits_die_VCI_Eigendiagnose_ausgefuehrt.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "4",
                        clarificationText: ResxHelper.VCI.VCI_.Aktualisierung.Aktualisierung_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "5",
                        clarificationText: ResxHelper.VCI.VCI_.Aktualisierung.Aktualisierung_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false)
                }));

            // Identical in shape to VCI_AKTUALISIERUNG: three required yes/no questions, a
            // required description and an optional final question.
            vciIssueCategories.Add(new IssueCategoryDto(
                key: "VCI_RECOVERY",
                description: ResxHelper.VCI.VCI_.Recovery.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.VCI.VCI_.Recovery.Recovery_Haben_Sie_das_VCI_am_USB_3_0_blauer_Port_angeschlossen.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.VCI.VCI_.Recovery.Recovery_Ist_ein_VCI_laut_Übersichtseite_des_VCI_Managers_verbunden.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.VCI.VCI_.Recovery.Recovery_Haben_Sie_bereits_die_VCI_Eigendiagnose_ausgefuehrt.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "4",
                        clarificationText: ResxHelper.VCI.VCI_.Recovery.Recovery_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "5",
                        clarificationText: ResxHelper.VCI.VCI_.Recovery.Recovery_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false)
                }));

            // A required yes/no, a required description and an optional free-text question.
            vciIssueCategories.Add(new IssueCategoryDto(
                key: "VCI_WLAN",
                description: ResxHelper.VCI.VCI_.WLAN_Kanal.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.VCI.VCI_.WLAN_Kanal.WLAN_Kanal_Haben_Sie_bereits_die_VCI_Eigendiagnose_ausgefuehrt.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.VCI.VCI_.WLAN_Kanal.WLAN_Kanal_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.VCI.VCI_.WLAN_Kanal.WLAN_Kanal_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false)
                }));

            // Unlike other components' catch-all categories, this one starts with a required
            // yes/no question before its required description and optional final free-text
            // question.
            vciIssueCategories.Add(new IssueCategoryDto(
                key: "VCI_SONSTIGES",
                description: ResxHelper.VCI.VCI_.Sonstiges.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.VCI.VCI_.Sonstiges.Sonstiges_Haben_Sie_bereits_die_VCI_Eigendiagnose_ausgefuehrt.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.VCI.VCI_.Sonstiges.Sonstiges_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.VCI.VCI_.Sonstiges.Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false)
                }));

            // Single File entry keyed "VCI_MANAGER"; the trailing comma after it adds no second
            // element.
            var vciAttachments = new List<AttachmentInfoDto>()
            {
                    new AttachmentInfoDto(
                        sequence:"1",
                        type: AttachmentInfoType.File,
                        path: "VCI_MANAGER"),
            };

            // Hidden from the dashboard.
            var componentVci = new ComponentDto(
                key: "VCI",
                name: "VCI Manager",
                iconFileName: "vcimanager.svg",
                visibleOnDashboard: false,
                issueCategories: vciIssueCategories,
                attachments: new AttachmentInfoListDto(vciAttachments));

            // Adds the only VCI component.
            vciComponents.Add(componentVci);

            // Three-platform filter string; VCI sits seventh in the final list.
            var mainComponentVci = new MainComponentDto(
                key: "VCI",
                name: "VCI Manager",
                iconFileName: "vcimanager.svg",
                components: vciComponents,
                supportedPlatforms: xdPlatforms);



            //Scope: standard component
            var scopeComponents = new List<ComponentDto>();
            // Category list for SCOPE, seven categories.
            var scopeIssueCategories = new List<IssueCategoryDto>();

            // A required two-option multiple choice (trailing comma in the initializer), three
            // required yes/no questions and an optional free-text question; it has no required
            // free-text description.
            scopeIssueCategories.Add(new IssueCategoryDto(
                key: "SCOPE_START",
                description: ResxHelper.SCOPE.SCOPE_.Applikation_starten.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.SCOPE.SCOPE_.Applikation_starten.Applikation_starten_Wie_erfolgte_der_Aufruf_der_Applikation_Über_das_Desktop_Ico.Key,
                        answerType: new ClarificationMultipleChoiceTypeDto(new List<string> {
                            ResxHelper.SCOPE.SCOPE_.Applikation_starten.Applikation_starten_Wie_erfolgte_der_Aufruf_der_Applikation_Über_das_Desktop_Ico.DesktopIcon,
                            ResxHelper.SCOPE.SCOPE_.Applikation_starten.Applikation_starten_Wie_erfolgte_der_Aufruf_der_Applikation_Über_das_Desktop_Ico.GarritecDiagnosis,
                        }),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.SCOPE.SCOPE_.Applikation_starten.Applikation_starten_Erscheint_der_Startbildschirm_der_Applikation.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.SCOPE.SCOPE_.Applikation_starten.Applikation_starten_Ist_die_Messtechnik_Hardware_mit_dem_Diagnosegeraet_verbunde.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "4",
                        clarificationText: ResxHelper.SCOPE.SCOPE_.Applikation_starten.Applikation_starten_Startet_die_falsche_Applikation_HMSXENTRY_Scope.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "5",
                        clarificationText: ResxHelper.SCOPE.SCOPE_.Applikation_starten.Applikation_starten_Wird_beim_Starten_eine_Fehlermeldung_bzw_Fehlercode_angezeig.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false)
                }));

            // Four required yes/no questions and a required description.
            scopeIssueCategories.Add(new IssueCategoryDto(
                key: "SCOPE_VERBINDUNG",
                description: ResxHelper.SCOPE.SCOPE_.Verbindung_aufbauen.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.SCOPE.SCOPE_.Verbindung_aufbauen.Verbindung_aufbauen_Ist_die_Messtechnik_Hardware_mit_dem_Diagnosegeraet_verbunde.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.SCOPE.SCOPE_.Verbindung_aufbauen.Verbindung_aufbauen_Erscheint_die_Messtechnik_Hardware_in_der_Auswahlliste.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.SCOPE.SCOPE_.Verbindung_aufbauen.Verbindung_aufbauen_Ist_die_Auswahlliste_ausgegraut.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "4",
                        clarificationText: ResxHelper.SCOPE.SCOPE_.Verbindung_aufbauen.Verbindung_aufbauen_Leuchtet_die_LEDBetriebsbereitschaft_an_der_Messtechnik_Hard.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "5",
                        clarificationText: ResxHelper.SCOPE.SCOPE_.Verbindung_aufbauen.Verbindung_aufbauen_Bitte_beschreiben_Sie_Ihr_Problem.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true)
                }));

            // Two required yes/no questions, a required two-option multiple choice, another
            // required yes/no and a required description.
            scopeIssueCategories.Add(new IssueCategoryDto(
                key: "SCOPE_ZUBEHOER",
                description: ResxHelper.SCOPE.SCOPE_.Messzubehoer.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.SCOPE.SCOPE_.Messzubehoer.Messzubehoer_Ist_der_gewuenschte_Kanal_aktiviert_Leuchten_die_oberen_LEDs.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.SCOPE.SCOPE_.Messzubehoer.Messzubehoer_Werden_andere_Messadapter_erkannt_Leuchten_die_oberen_und_un.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.SCOPE.SCOPE_.Messzubehoer.Messzubehoer_Ist_nur_ein_einzelner_Messadapter_betroffen_oder_mehrere.Key,
                        answerType: new ClarificationMultipleChoiceTypeDto(new List<string> {
                            ResxHelper.SCOPE.SCOPE_.Messzubehoer.Messzubehoer_Ist_nur_ein_einzelner_Messadapter_betroffen_oder_mehrere.Einzelner_Messadapter,
                            ResxHelper.SCOPE.SCOPE_.Messzubehoer.Messzubehoer_Ist_nur_ein_einzelner_Messadapter_betroffen_oder_mehrere.Mehrere_Messadapter,
                        }),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "4",
                        clarificationText: ResxHelper.SCOPE.SCOPE_.Messzubehoer.Messzubehoer_Wird_Pico_SerienZubehoer_verwendet.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "5",
                        clarificationText: ResxHelper.SCOPE.SCOPE_.Messzubehoer.Messzubehoer_Bitte_beschreiben_Sie_Ihr_Problem.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true)
                }));

            // A required two-option multiple choice, two required yes/no questions, an optional
            // yes/no question at sequence "4" and a required description. Sequence "4" is a yes/no
            // answer type even though a text answer could be expected from its key, so editing the
            // answer type changes what input is offered there.
            scopeIssueCategories.Add(new IssueCategoryDto(
                key: "SCOPE_GUTBILD",
                description: ResxHelper.SCOPE.SCOPE_.Gutbild.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.SCOPE.SCOPE_.Gutbild.Gutbild_Wie_erfolgt_der_Aufruf_des_Gutbildes_Über_die_GARRITEC_Diagnos.Key,
                        answerType: new ClarificationMultipleChoiceTypeDto(new List<string> {
                            ResxHelper.SCOPE.SCOPE_.Gutbild.Gutbild_Wie_erfolgt_der_Aufruf_des_Gutbildes_Über_die_GARRITEC_Diagnos.GARRITEC_Diagnosis,
                            ResxHelper.SCOPE.SCOPE_.Gutbild.Gutbild_Wie_erfolgt_der_Aufruf_des_Gutbildes_Über_die_GARRITEC_Diagnos.Vordefinierte_Tests_Guided_Tests,
                        }),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.SCOPE.SCOPE_.Gutbild.Gutbild_Wird_versucht_ein_eigenes_zuvor_gespeichertes_Gutbild_aufzur.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.SCOPE.SCOPE_.Gutbild.Gutbild_Wird_ein_falsches_oder_stark_abweichendes_Gutbild_angezeigt_.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "4",
                        clarificationText: ResxHelper.SCOPE.SCOPE_.Gutbild.Gutbild_Falls_ja_bitte_geben_Sie_an_welches_Gutbild_verwendet_wurde.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: false),
                    clarificationFactory.Create(
                        sequence: "5",
                        clarificationText: ResxHelper.SCOPE.SCOPE_.Gutbild.Gutbild_Bitte_beschreiben_Sie_Ihr_Problem.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true)
                }));

            // Six questions: required free text, a required two-option multiple choice, a required
            // yes/no, optional free text, and two required free-text questions.
            scopeIssueCategories.Add(new IssueCategoryDto(
                key: "SCOPE_MESSUNG",
                description: ResxHelper.SCOPE.SCOPE_.Messung.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.SCOPE.SCOPE_.Messung.Messung_Welche_Messung_wurde_durchgefuehrt_und_welches_Messzubehoer_.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.SCOPE.SCOPE_.Messung.Messung_Wird_die_Messung_gar_nicht_oder_falsch_angezeigt.Key,
                        answerType: new ClarificationMultipleChoiceTypeDto(new List<string> {
                            ResxHelper.SCOPE.SCOPE_.Messung.Messung_Wird_die_Messung_gar_nicht_oder_falsch_angezeigt.Keine_Anzeige,
                            ResxHelper.SCOPE.SCOPE_.Messung.Messung_Wird_die_Messung_gar_nicht_oder_falsch_angezeigt.Falsche_Anzeige
                        }),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.SCOPE.SCOPE_.Messung.Messung_Wird_ein_vordefinierter_Test_Gutbild_verwendet.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "4",
                        clarificationText: ResxHelper.SCOPE.SCOPE_.Messung.Messung_Falls_ja_bitte_geben_Sie_diesen_an.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false),
                    clarificationFactory.Create(
                        sequence: "5",
                        clarificationText: ResxHelper.SCOPE.SCOPE_.Messung.Messung_Welche_Messeinstellungen_werden_verwendet.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "6",
                        clarificationText: ResxHelper.SCOPE.SCOPE_.Messung.Messung_Bitte_beschreiben_Sie_Ihr_Problem.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true)
                }));

            // The third question uses ClarificationSystemProvidedMultipleChoiceTypeDto with
            // SystemProviderForSystemProvidedChoices.Printer, so its options are not listed here
            // but identified by that provider value; it is the only such answer type in the
            // method. The rest are two required yes/no questions and two required free-text
            // questions.
            scopeIssueCategories.Add(new IssueCategoryDto(
                key: "SCOPE_ERGEBNIS",
                description: ResxHelper.SCOPE.SCOPE_.Messung_druckenspeichernoeffnen.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.SCOPE.SCOPE_.Messung_druckenspeichernoeffnen.Messung_druckenspeichernoeffnen_Ist_ein_Ausdruck_aus_anderen_Applikationen_moeglich_Falls_ne.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.SCOPE.SCOPE_.Messung_druckenspeichernoeffnen.Messung_druckenspeichernoeffnen_Ist_Ausdruck_moeglich_aber_die_Druckqualitaet_schlecht.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.SCOPE.SCOPE_.Messung_druckenspeichernoeffnen.Messung_druckenspeichernoeffnen_Welcher_Drucker_wird_verwendet.Key,
                        answerType: new ClarificationSystemProvidedMultipleChoiceTypeDto(SystemProviderForSystemProvidedChoices.Printer),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "4",
                        clarificationText: ResxHelper.SCOPE.SCOPE_.Messung_druckenspeichernoeffnen.Messung_druckenspeichernoeffnen_Unter_welchem_Pfad_werden_die_Messungen_gespeichert.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "5",
                        clarificationText: ResxHelper.SCOPE.SCOPE_.Messung_druckenspeichernoeffnen.Messung_druckenspeichernoeffnen_Bitte_beschreiben_Sie_Ihr_Problem.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true)
                }));

            // Two-question catch-all with the second optional; last of the seven SCOPE categories.
            scopeIssueCategories.Add(new IssueCategoryDto(
                key: "SCOPE_SONSTIGES",
                description: ResxHelper.SCOPE.SCOPE_.Sonstiges.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.SCOPE.SCOPE_.Sonstiges.Sonstiges_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.SCOPE.SCOPE_.Sonstiges.Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false)
                }));

            // Only a log File entry, "GARRITEC_SCOPE", is listed. Scope NVH uses the same entry.
            var scopeAttachments = new List<AttachmentInfoDto>()
            {
                    new AttachmentInfoDto(
                        sequence:"1",
                        type: AttachmentInfoType.File,
                        path: "GARRITEC_SCOPE")
            };

            // Visible on the dashboard, and attachments hold only the File key shared with SCOPE
            // NVH.
            var componentScope = new ComponentDto(
                key: "SCOPE",
                name: "GARRITEC Scope",
                iconFileName: "scope.svg",
                visibleOnDashboard: true,
                issueCategories: scopeIssueCategories,
                attachments: new AttachmentInfoListDto(scopeAttachments));

            // Adds the only SCOPE component.
            scopeComponents.Add(componentScope);

            // Two-platform filter string.
            var mainComponentScope = new MainComponentDto(
                key: "SCOPE",
                name: "GARRITEC Scope",
                iconFileName: "scope.svg",
                components: scopeComponents,
                supportedPlatforms: xdPlatformsWithoutOs);



            //ScopeNVH: standard component
            var scopeNvhComponents = new List<ComponentDto>();
            // Category list for SCOPE NVH; its first category is the only one in the method given
            // prediction data.
            var scopeNvhIssueCategories = new List<IssueCategoryDto>();

            // One prediction entry: a condition list holding a single QuestionAnswersDto("2",
            // "False") paired with a PredictionDto built from three integers. The "2" matches the
            // sequence string of the yes/no clarification in SCOPE_NVH_VCI, so renumbering that
            // category's questions would leave this condition pointing at a different question.
            var scopeNvhVciPredictions = new List<QuestionAnswerPredictionsDto>
            {
                new QuestionAnswerPredictionsDto(
                    new List<QuestionAnswersDto> { new QuestionAnswersDto("2", "False") },
                    new PredictionDto(111, 222, 333))
            };

            // Built positionally like XD_IBABLAUF, but the five extra arguments are false, false,
            // false, a ClarificationPredictionDto wrapping the list above, and null. Questions are
            // a required free-text answer, a required yes/no at sequence "2" (the one the
            // prediction condition names) and a required description.
            scopeNvhIssueCategories.Add(new IssueCategoryDto(
                "SCOPE_NVH_VCI",
                ResxHelper.SCOPE_NVH.SCOPE_NVH_.Zubehoer_VCI.Key,
                new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.SCOPE_NVH.SCOPE_NVH_.Zubehoer_VCI.Zubehoer_VCI_Welche_MessZubehoer_wird_verwendet.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.SCOPE_NVH.SCOPE_NVH_.Zubehoer_VCI.Zubehoer_VCI_Ist_das_VCI_mit_dem_GARRITEC_Diagnosis_Pad_gekoppelt_und_wird_.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.SCOPE_NVH.SCOPE_NVH_.Zubehoer_VCI.Zubehoer_VCI_Bitte_beschreiben_Sie_Ihr_Problem.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true)
                },
                false,
                false,
                false,
                new ClarificationPredictionDto(scopeNvhVciPredictions),
                null));

            // Four questions: two required free-text, a required yes/no and a required
            // description; every question must be answered.
            scopeNvhIssueCategories.Add(new IssueCategoryDto(
                key: "SCOPE_NVH_EINSTELLUNG",
                description: ResxHelper.SCOPE_NVH.SCOPE_NVH_.Messeinstellungen.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.SCOPE_NVH.SCOPE_NVH_.Messeinstellungen.Messeinstellungen_Welche_Messeinstellung_ist_betroffen.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.SCOPE_NVH.SCOPE_NVH_.Messeinstellungen.Messeinstellungen_Welche_Voreinstellung_wurde_verwendet.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.SCOPE_NVH.SCOPE_NVH_.Messeinstellungen.Messeinstellungen_Sind_die_Messeinheiten_falsch.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "4",
                        clarificationText: ResxHelper.SCOPE_NVH.SCOPE_NVH_.Messeinstellungen.Messeinstellungen_Bitte_beschreiben_Sie_Ihr_Problem.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true)
                }));

            // A required yes/no, an optional free-text question and a required description.
            scopeNvhIssueCategories.Add(new IssueCategoryDto(
                key: "SCOPE_NVH_MESSUNG",
                description: ResxHelper.SCOPE_NVH.SCOPE_NVH_.Messung.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.SCOPE_NVH.SCOPE_NVH_.Messung.Messung_Werden_die_Messwerte_falsch_oder_gar_nicht_dargestellt.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.SCOPE_NVH.SCOPE_NVH_.Messung.Messung_Falls_ja_bitte_geben_Sie_an_um_welche_Messung.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.SCOPE_NVH.SCOPE_NVH_.Messung.Messung_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true)
                }));

            // Two-question catch-all with the second optional.
            scopeNvhIssueCategories.Add(new IssueCategoryDto(
                key: "SCOPE_NVH_SONSTIGES",
                description: ResxHelper.SCOPE_NVH.SCOPE_NVH_.Sonstiges.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.SCOPE_NVH.SCOPE_NVH_.Sonstiges.Sonstiges_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.SCOPE_NVH.SCOPE_NVH_.Sonstiges.Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false)
                }));

            // Shares the "GARRITEC_SCOPE" File entry with Scope.
            var scopeNvhAttachments = new List<AttachmentInfoDto>()
            {
                    new AttachmentInfoDto(
                        sequence:"1",
                        type: AttachmentInfoType.File,
                        path: "GARRITEC_SCOPE")
            };

            // Component key is "SCOPE_NVH" with an underscore; visibleOnDashboard is true.
            var componentScopeNvh = new ComponentDto(
                key: "SCOPE_NVH",
                name: "GARRITEC Scope NVH",
                iconFileName: "scope_nvh.svg",
                visibleOnDashboard: true,
                issueCategories: scopeNvhIssueCategories,
                attachments: new AttachmentInfoListDto(scopeNvhAttachments));

            // Adds the only SCOPE NVH component.
            scopeNvhComponents.Add(componentScopeNvh);

            // Main key is written "SCOPE NVH" with a space while the component key uses an
            // underscore; any lookup by key has to use the exact string of the level it searches.
            // Two-platform filter string.
            var mainComponentScopeNvh = new MainComponentDto(
                key: "SCOPE NVH",
                name: "GARRITEC Scope NVH",
                iconFileName: "scope_nvh.svg",
                components: scopeNvhComponents,
                supportedPlatforms: xdPlatformsWithoutOs);


            //HMS990: simple component
            var hms990Components = new List<ComponentDto>();
            // Category list for HMS990 with two categories.
            var hms990IssueCategories = new List<IssueCategoryDto>();

            // Seven questions: six required yes/no questions followed by a required description,
            // the longest run of yes/no questions in the method.
            hms990IssueCategories.Add(new IssueCategoryDto(
                key: "HMS990_VERBINDUNG",
                description: ResxHelper.HMS990.HMS990_.Verbindung_aufbauen.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.HMS990.HMS990_.Verbindung_aufbauen.Verbindung_aufbauen_Handelt_es_sich_bei_der_HMS_um_ein_Geraet_mit_einer_Seriennu.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.HMS990.HMS990_.Verbindung_aufbauen.Verbindung_aufbauen_Haben_Sie_bereits_die_HMS_stromlos_geschaltet_und_die_USBVer.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "3",
                        clarificationText: ResxHelper.HMS990.HMS990_.Verbindung_aufbauen.Verbindung_aufbauen_Haben_Sie_das_GARRITEC_Diagnosis_Pad_bereits_neu_gestartet.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "4",
                        clarificationText: ResxHelper.HMS990.HMS990_.Verbindung_aufbauen.Verbindung_aufbauen_Leuchtet_die_LED_an_der_HMS_gruen.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "5",
                        clarificationText: ResxHelper.HMS990.HMS990_.Verbindung_aufbauen.Verbindung_aufbauen_Haben_Sie_bereits_probiert_ein_anderes_USBKabel_zu_verwenden.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "6",
                        clarificationText: ResxHelper.HMS990.HMS990_.Verbindung_aufbauen.Verbindung_aufbauen_Hoeren_Sie_beim_Einstecken_der_HMS_in_das_GARRITEC_Diagnosis_P.Key,
                        answerType: new ClarificationYesNoTypeDto(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "7",
                        clarificationText: ResxHelper.HMS990.HMS990_.Verbindung_aufbauen.Verbindung_aufbauen_Bitte_beschreiben_Sie_Ihr_Problem.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true)
                }));

            // Two-question catch-all with the second optional.
            hms990IssueCategories.Add(new IssueCategoryDto(
                key: "HMS990_SONSTIGES",
                description: ResxHelper.HMS990.HMS990_.Sonstiges.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.HMS990.HMS990_.Sonstiges.Sonstiges_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.HMS990.HMS990_.Sonstiges.Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false)
                }));

            // The only component given an empty attachment list; an AttachmentInfoListDto is still
            // constructed, so consumers receive an empty list rather than a null reference. Hidden
            // from the dashboard.
            var componentHms990 = new ComponentDto(
                key: "HMS990",
                name: "HMS990",
                iconFileName: "hms990.svg",
                visibleOnDashboard: false,
                issueCategories: hms990IssueCategories,
                attachments: new AttachmentInfoListDto(new List<AttachmentInfoDto>()));

            // Adds the only HMS990 component.
            hms990Components.Add(componentHms990);

            // Two-platform filter string.
            var mainComponentHms990 = new MainComponentDto(
                key: "HMS990",
                name: "HMS990",
                iconFileName: "hms990.svg",
                components: hms990Components,
                supportedPlatforms: xdPlatformsWithoutOs);


            //WXU: standard component
            var wxuComponents = new List<ComponentDto>();
            // Category list for WXU, which receives a single category.
            var wxuIssueCategories = new List<IssueCategoryDto>();

            // Sole WXU category and the only component whose entire category list is the
            // catch-all: a required free-text question and an optional one.
            wxuIssueCategories.Add(new IssueCategoryDto(
                key: "WXU_SONSTIGES",
                description: ResxHelper.WXU.WXU_.Sonstiges.Key,
                clarifications: new List<ClarificationDto>
                {
                    clarificationFactory.Create(
                        sequence: "1",
                        clarificationText: ResxHelper.WXU.WXU_.Sonstiges.Sonstiges_Bitte_beschreiben_Sie_den_Problemfall_und_die_Schritte_die_S.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: true),
                    clarificationFactory.Create(
                        sequence: "2",
                        clarificationText: ResxHelper.WXU.WXU_.Sonstiges.Sonstiges_Wird_eine_Fehlermeldung_bzw_Fehlercode_angezeigt_Falls_ja_bi.Key,
                        answerType: clarificationInputTypeFactory.Create(),
                        required: false)
                }));

            // File key "WXU" plus a one-hour glob matching every file in a Screenshots folder.
            var wxuAttachments = new List<AttachmentInfoDto>()
            {
                new AttachmentInfoDto(
                    sequence:"1",
                    type: AttachmentInfoType.File,
                    path: "WXU"),
                new AttachmentInfoDto(
                    sequence:"2",
                    type: AttachmentInfoType.GlobbingPattern,
                    path: @"C:\ProgramData\Bradeto-Dorberio\UserData\temp\WindowsXUpgrader\Screenshots\*.*",
                    timeSpan: TimeSpan.FromMinutes(60))
            };

            // Hidden from the dashboard.
            var componentWxu = new ComponentDto(key: "WXU",
                name: "Windows X Updater",
                iconFileName: "wxu.svg",
                visibleOnDashboard: false,
                issueCategories: wxuIssueCategories,
                attachments: new AttachmentInfoListDto(wxuAttachments));

            // Adds the only WXU component.
            wxuComponents.Add(componentWxu);

            // Two-platform filter string; last main component built.
            var mainComponentWxu = new MainComponentDto(
                key: "WXU",
                name: "Windows X Updater",
                iconFileName: "wxu.svg",
                components: wxuComponents,
                supportedPlatforms: xdPlatformsWithoutOs);


            // Collects all thirteen main components. The order here differs from build order (XUS,
            // UC, CA and PDFC were built earlier but appear later), so this list, not the sequence
            // of construction above, fixes the order the ConfigurationDto receives. Of the
            // thirteen, six use the three-platform string and seven the two-platform string.
            var mainComponents = new List<MainComponentDto>()
            {
                mainComponentXd,
                mainComponentCan,
                mainComponentAkt,
                mainComponentScope,
                mainComponentScopeNvh,
                mainComponentHms990,
                mainComponentVci,
                mainComponentXus,
                mainComponentUc,
                mainComponentCa,
                mainComponentPdi,
                mainComponentPdfc,
                mainComponentWxu
            };

            // Wraps the list in a ConfigurationDto; every object reachable from it was created
            // during this call.
            return new ConfigurationDto(mainComponents);
        }
    }
}
