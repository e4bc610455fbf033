/*
 * Builds one fixed configuration tree in code and returns it: main components that hold
 * components, whose issue categories carry clarification questions, optional answer-based
 * predictions and attachment descriptions. GetConfigurationDto first prepares two comma-joined
 * device filter strings and one shared clarification factory. It then builds each component, adds
 * it to a list and wraps that list in a MainComponentDto together with one of the two filter
 * strings. Last, it returns all thirteen main components in one ConfigurationDto. Every value
 * comes from literals, ResxHelper members, Platform filter names or enum members. No state lasts
 * beyond a call, so each call builds a new, independent tree.
 */
namespace DorleVan.Infrastructure.Configuration.Input
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using DorleVan.Application.Contexts.Configuration.Interfaces;
    using DorleVan.Domain.Contexts.Configuration.Component.Clarification;
    using DorleVan.Domain.Contexts.Configuration.Component.Clarification.MultipleChoice;
    using DorleVan.Domain.Contexts.DiagnosisDeviceInformation;
    using DorleVan.Infrastructure.Configuration.DataTransferObjects;
    using DorleVan.Infrastructure.Configuration.Simulation;

    /// <summary>
    /// Derives from ConfigurationData and supplies its data only through the GetConfigurationDto
    /// override. The class declares no fields, so its result depends only on that method's code and
    /// on the ResxHelper and Platform members it reads. Two instances, or two calls on one
    /// instance, give trees with the same content.
    /// </summary>
    public class BaseConfigurationDataForChina : ConfigurationData
    {
        /// <summary>
        /// Runs straight through with no branches or loops, in this order: filter strings, the XD
        /// group (XD, DAS, HHTWIN), then XUS, CAN, AKT, UpdateCenter, PDFC, PDI, CA, VCIManager,
        /// SCOPE, SCOPE_NVH, HMS990 and WXU, and finally the returned list. Every ComponentDto gets
        /// the same six arguments: id, display name, icon file name, a bool flag, the
        /// issue-category list and the attachment list. The flag is true for XD, DAS, HHTWIN, CAN,
        /// AKT, SCOPE and SCOPE_NVH and false for the other eight. Each category id begins with its
        /// component id and an underscore, for example XD_KURZTEST under XD.
        /// </summary>
        public override ConfigurationDto GetConfigurationDto()
        {
            // One factory instance serves every category in the method. Create takes a string
            // question id, a ResxHelper resource key, an answer-type DTO and a bool. Ids only have
            // to differ within one category, and gaps are allowed: XD_DRUCK uses "1", "2", "3",
            // "6", "8", and CAN_TRACE uses "1", "2", "6". The bool is true for nearly every
            // question. Only XUS_RELEASE "4", XUS_FLASHWARE "3" and XUS_KONFIG "3" pass false. The
            // answer types used are yes/no, multiple choice with an inline list, free input,
            // checklist, and one system-provided multiple choice in SCOPE.
            var clarificationDtoFactory = new ClarificationDtoFactory();
            var clarificationInputTypeDtoFactory = new ClarificationInputTypeDtoFactory();
            // Comma-joined filter list that ties an application to device types. GARRITEC-wide tools
            // also match OpenShell, so a device reporting that filter name sees them too.
            var garritecFilters = string.Join(",", Platform.GarritecDiagnosisPad1.FilterName, Platform.GarritecDiagnosisPad2.FilterName, Platform.OpenShell.FilterName);
            // Has the same content as garritecFilters without the Platform.OpenShell filter name.
            // If the two pad filter names were A and B and OpenShell's were C, this gives "A,B"
            // and garritecFilters gives "A,B,C". CAN, UpdateCenter, PDI, SCOPE, SCOPE_NVH, HMS990
            // and WXU receive this string, and the other six main components get garritecFilters.
            // The fifth MainComponentDto argument is the only place where this method picks a main
            // component's device filter.
            var padFilters = string.Join(",", Platform.GarritecDiagnosisPad1.FilterName, Platform.GarritecDiagnosisPad2.FilterName);
            // Groups the sub-applications shown under the GARRITEC Diagnosis Cars entry: XD, DAS and
            // HHTWin, added in that order.
            var XD_Components = new List<ComponentDto>();

            // Components
            var XD_Component = new ComponentDto(
                "XD",
                "GARRITEC Diagnosis",
                "xd.svg",
                true,
                new List<IssueCategoryDto>
                {
                    new IssueCategoryDto(
                        "XD_EINSTIEG",
                        ResxHelper.XD.XD_.FzgFestlegung_VIN_lesen.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("1", ResxHelper.XD.XD_.FzgFestlegung_VIN_lesen.FzgFestlegung_VIN_lesen_Ist_die_Verbindung_zum_VCI_vorhanden.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("2", ResxHelper.XD.XD_.FzgFestlegung_VIN_lesen.FzgFestlegung_VIN_lesen_Ist_die_Verbindung_zum_VCI_stabil.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("3", ResxHelper.XD.XD_.FzgFestlegung_VIN_lesen.FzgFestlegung_VIN_lesen_Tritt_das_Problem_auch_mit_einem_anderen_Geraet_auf.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("4", ResxHelper.XD.XD_.FzgFestlegung_VIN_lesen.FzgFestlegung_VIN_lesen_Tritt_das_Problem_auch_auf_wenn_das_VCI_mit.Key, new ClarificationYesNoTypeDto(), true)
                        }),
                    new IssueCategoryDto(
                        "XD_KURZTEST",
                        ResxHelper.XD.XD_.Kurztest.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("1", ResxHelper.XD.XD_.Kurztest.Kurztest_Ist_die_Verbindung_zum_VCI_vorhanden.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("2", ResxHelper.XD.XD_.Kurztest.Kurztest_Ist_die_Verbindung_zum_VCI_stabil.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("3", ResxHelper.XD.XD_.Kurztest.Kurztest_Tritt_das_Problem_auch_mit_einem_anderen_Geraet_auf.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("4", ResxHelper.XD.XD_.Kurztest.Kurztest_Tritt_das_Problem_auch_auf_wenn_das_VCI_mit.Key, new ClarificationYesNoTypeDto(), true)
                        }),
                    new IssueCategoryDto(
                        "XD_SGDIAG",
                        ResxHelper.XD.XD_.SGDiagnoseVehicleRelated.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create(
                                "1",
                                ResxHelper.XD.XD_.SGDiagnoseVehicleRelated.SGDiagnoseVehicleRelated_Passende_Kundenbeanstandung.Key,
                                new ClarificationMultipleChoiceTypeDto(
                                    new List<String>
                                    {
                                        ResxHelper.XD.XD_.SGDiagnoseVehicleRelated.SGDiagnoseVehicleRelated_Passende_Kundenbeanstandung.Head_unit_black_screen_blurry,
                                        ResxHelper.XD.XD_.SGDiagnoseVehicleRelated.SGDiagnoseVehicleRelated_Passende_Kundenbeanstandung.Head_unit_has_functional_issue,
                                        ResxHelper.XD.XD_.SGDiagnoseVehicleRelated.SGDiagnoseVehicleRelated_Passende_Kundenbeanstandung.Head_unit_display_prompts_warning,
                                        ResxHelper.XD.XD_.SGDiagnoseVehicleRelated.SGDiagnoseVehicleRelated_Passende_Kundenbeanstandung.Update_install_amap_navigation,
                                        ResxHelper.XD.XD_.SGDiagnoseVehicleRelated.SGDiagnoseVehicleRelated_Passende_Kundenbeanstandung.Instrument_cluster_shows_warning_lights_warning,
                                        ResxHelper.XD.XD_.SGDiagnoseVehicleRelated.SGDiagnoseVehicleRelated_Passende_Kundenbeanstandung.Instrument_cluster_black_screen_blurry,
                                        ResxHelper.XD.XD_.SGDiagnoseVehicleRelated.SGDiagnoseVehicleRelated_Passende_Kundenbeanstandung.Reverse_camera_does_not_work_black_screen,
                                        ResxHelper.XD.XD_.SGDiagnoseVehicleRelated.SGDiagnoseVehicleRelated_Passende_Kundenbeanstandung.Vehicle_off_road_does_not_start,
                                        ResxHelper.XD.XD_.SGDiagnoseVehicleRelated.SGDiagnoseVehicleRelated_Passende_Kundenbeanstandung.Headlamp_does_not_work_properly,
                                        ResxHelper.XD.XD_.SGDiagnoseVehicleRelated.SGDiagnoseVehicleRelated_Passende_Kundenbeanstandung.Bradeto_me_app_does_not_work,
                                        ResxHelper.XD.XD_.SGDiagnoseVehicleRelated.SGDiagnoseVehicleRelated_Passende_Kundenbeanstandung.Airco_does_not_work_properly,
                                        ResxHelper.XD.XD_.SGDiagnoseVehicleRelated.SGDiagnoseVehicleRelated_Passende_Kundenbeanstandung.Hello_bradeto_does_not_work,
                                        ResxHelper.XD.XD_.SGDiagnoseVehicleRelated.SGDiagnoseVehicleRelated_Passende_Kundenbeanstandung.Service_measure_recall,
                                        ResxHelper.XD.XD_.SGDiagnoseVehicleRelated.SGDiagnoseVehicleRelated_Passende_Kundenbeanstandung.Accident_vehicle,
                                        ResxHelper.XD.XD_.SGDiagnoseVehicleRelated.SGDiagnoseVehicleRelated_Passende_Kundenbeanstandung.PDI,
                                        ResxHelper.XD.XD_.SGDiagnoseVehicleRelated.SGDiagnoseVehicleRelated_Passende_Kundenbeanstandung.Previous_solution_did_not_solve_the_issue,
                                        ResxHelper.XD.XD_.SGDiagnoseVehicleRelated.SGDiagnoseVehicleRelated_Passende_Kundenbeanstandung.Other
                                    }),
                                true),
                            clarificationDtoFactory.Create(
                                "2",
                                ResxHelper.XD.XD_.SGDiagnoseVehicleRelated.SGDiagnoseVehicleRelated_Passende_Situation.Key,
                                new ClarificationMultipleChoiceTypeDto(
                                    new List<String>
                                    {
                                        ResxHelper.XD.XD_.SGDiagnoseVehicleRelated.SGDiagnoseVehicleRelated_Passende_Situation.Control_unit_initial_startup_programming_SCN_coding_fails,
                                        ResxHelper.XD.XD_.SGDiagnoseVehicleRelated.SGDiagnoseVehicleRelated_Passende_Situation.During_control_unit_update_no_software_new_software_can_be_found,
                                        ResxHelper.XD.XD_.SGDiagnoseVehicleRelated.SGDiagnoseVehicleRelated_Passende_Situation.Control_unit_teach_in_calibration_fails,
                                        ResxHelper.XD.XD_.SGDiagnoseVehicleRelated.SGDiagnoseVehicleRelated_Passende_Situation.Control_unit_lost_communication,
                                        ResxHelper.XD.XD_.SGDiagnoseVehicleRelated.SGDiagnoseVehicleRelated_Passende_Situation.Issue_persists_after_control_unit_update,
                                        ResxHelper.XD.XD_.SGDiagnoseVehicleRelated.SGDiagnoseVehicleRelated_Passende_Situation.Fault_code_cannot_be_deleted,
                                        ResxHelper.XD.XD_.SGDiagnoseVehicleRelated.SGDiagnoseVehicleRelated_Passende_Situation.Initial_startup_fails_reason_tips,
                                        ResxHelper.XD.XD_.SGDiagnoseVehicleRelated.SGDiagnoseVehicleRelated_Passende_Situation.Initial_startup_fails_reason_defective_part,
                                        ResxHelper.XD.XD_.SGDiagnoseVehicleRelated.SGDiagnoseVehicleRelated_Passende_Situation.Other
                                    }),
                                true)
                        }),
                    new IssueCategoryDto(
                        "XD_IBABLAUF",
                        ResxHelper.XD.XD_.SGAnpassungenInbetriebnahme.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("1", ResxHelper.XD.XD_.SGAnpassungenInbetriebnahme.SGAnpassungenInbetriebnahme_Ist_die_Verbindung_zum_VCI_vorhanden.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("2", ResxHelper.XD.XD_.SGAnpassungenInbetriebnahme.SGAnpassungenInbetriebnahme_Ist_die_Verbindung_zum_VCI_stabil.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("3", ResxHelper.XD.XD_.SGAnpassungenInbetriebnahme.SGAnpassungenInbetriebnahme_Tritt_das_Problem_auch_mit_einem_anderen_Geraet_auf.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("4", ResxHelper.XD.XD_.SGAnpassungenInbetriebnahme.SGAnpassungenInbetriebnahme_Tritt_das_Problem_auch_auf_wenn_das_VCI_mit.Key, new ClarificationYesNoTypeDto(), true)
                        },
                        isDrtRelevant: true),
                    new IssueCategoryDto(
                        "XD_FBS4_A",
                        ResxHelper.XD.XD_.FBS4_FahrzeugAnwesendMelden.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create(
                                "1",
                                ResxHelper.XD.XD_.FBS4_FahrzeugAnwesendMelden.FBS4_FahrzeugAnwesendMelden_Angaben_zum_Auftrag_Reparatur_Auftragsnummer.Key,
                                new ClarificationInputTypeDto(),
                                true),
                            clarificationDtoFactory.Create(
                                "2",
                                ResxHelper.XD.XD_.FBS4_FahrzeugAnwesendMelden.FBS4_FahrzeugAnwesendMelden_Begruendung.Key,
                                new ClarificationMultipleChoiceTypeDto(
                                    new List<string>
                                    {
                                        ResxHelper.XD.XD_.FBS4_FahrzeugAnwesendMelden.FBS4_FahrzeugAnwesendMelden_Begruendung_MultipleChoice_No_key_vehicle_at_workshop.Key,
                                        ResxHelper.XD.XD_.FBS4_FahrzeugAnwesendMelden.FBS4_FahrzeugAnwesendMelden_Begruendung_MultipleChoice_No_key_will_go_on_site.Key,
                                        ResxHelper.XD.XD_.FBS4_FahrzeugAnwesendMelden.FBS4_FahrzeugAnwesendMelden_Begruendung_MultipleChoice_auction_vehicle_at_workshop.Key,
                                        ResxHelper.XD.XD_.FBS4_FahrzeugAnwesendMelden.FBS4_FahrzeugAnwesendMelden_Begruendung_MultipleChoice_auction_vehicle_will_go_on_site.Key,
                                        ResxHelper.XD.XD_.FBS4_FahrzeugAnwesendMelden.FBS4_FahrzeugAnwesendMelden_Begruendung_MultipleChoice_No_key_stock_vehicle.Key
                                    }),
                                true),
                            clarificationDtoFactory.Create(
                                "3",
                                ResxHelper.XD.XD_.FBS4_FahrzeugAnwesendMelden.FBS4_FahrzeugAnwesendMelden_Checkliste.Key,
                                new ClarificationChecklistTypeDto(
                                    new List<String>
                                    {
                                        ResxHelper.XD.XD_.FBS4_FahrzeugAnwesendMelden.FBS4_FahrzeugAnwesendMelden_Checkliste_Teileverfuegbarkeit_geprueft.Key,
                                        ResxHelper.XD.XD_.FBS4_FahrzeugAnwesendMelden.FBS4_FahrzeugAnwesendMelden_Checkliste_Nachdem_DRT_Formular_archivieren.Key,
                                        ResxHelper.XD.XD_.FBS4_FahrzeugAnwesendMelden.FBS4_FahrzeugAnwesendMelden_Checkliste_Nachdem_Anwesend_melden_Rueckmeldung.Key,
                                        ResxHelper.XD.XD_.FBS4_FahrzeugAnwesendMelden.FBS4_FahrzeugAnwesendMelden_Checkliste_Wenn_die_Schluessel_angelernt_wurden.Key
                                    }),
                                true),
                            clarificationDtoFactory.Create(
                                "4",
                                ResxHelper.XD.XD_.FBS4_FahrzeugAnwesendMelden.FBS4_FahrzeugAnwesendMelden_Verantwortlichen_Serviceleiter.Key,
                                new ClarificationInputTypeDto(),
                                true)
                        },
                        isGraphicalAssistanceRelated: false,
                        isDrtRelevant: false,
                        isSequenced: true,
                        prediction: new ClarificationPredictionDto(new List<QuestionAnswerPredictionsDto>
                        {
                            new QuestionAnswerPredictionsDto(new List<QuestionAnswersDto> { new QuestionAnswersDto("2", "0") }, new PredictionDto(29, 192, 3)),
                            new QuestionAnswerPredictionsDto(new List<QuestionAnswersDto> { new QuestionAnswersDto("2", "1") }, new PredictionDto(29, 194, 3)),
                            new QuestionAnswerPredictionsDto(new List<QuestionAnswersDto> { new QuestionAnswersDto("2", "2") }, new PredictionDto(29, 192, 3)),
                            new QuestionAnswerPredictionsDto(new List<QuestionAnswersDto> { new QuestionAnswersDto("2", "3") }, new PredictionDto(29, 194, 3)),
                            new QuestionAnswerPredictionsDto(new List<QuestionAnswersDto> { new QuestionAnswersDto("2", "4") }, new PredictionDto(29, 192, 3)),
                        }),
                        deeplinkName: "FBS4"),
                    new IssueCategoryDto(
                        "XD_DRUCK",
                        ResxHelper.XD.XD_.Drucken.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create(
                                "1",
                                ResxHelper.XD.XD_.Drucken.Drucken_Wie_wurde_der_Druck_ausgeloest.Key,
                                new ClarificationMultipleChoiceTypeDto(
                                    new List<String>
                                    {
                                        ResxHelper.XD.XD_.Drucken.Drucken_Wie_wurde_der_Druck_ausgeloest.Druckdialog,
                                        ResxHelper.XD.XD_.Drucken.Drucken_Wie_wurde_der_Druck_ausgeloest.direktes_Drucken
                                    }),
                                true),
                            clarificationDtoFactory.Create(
                                "2",
                                ResxHelper.XD.XD_.Drucken.Drucken_Welche_Variante_wollten_Sie_verwenden.Key,
                                new ClarificationMultipleChoiceTypeDto(
                                    new List<String>
                                    {
                                        ResxHelper.XD.XD_.Drucken.Drucken_Welche_Variante_wollten_Sie_verwenden.PDF,
                                        ResxHelper.XD.XD_.Drucken.Drucken_Welche_Variante_wollten_Sie_verwenden.PDF_und_Papier
                                    }),
                                true),
                            clarificationDtoFactory.Create(
                                "3",
                                ResxHelper.XD.XD_.Drucken.Drucken_Welcher_Drucker_ist_als_Standard_konfiguriert.Key,
                                new ClarificationMultipleChoiceTypeDto(
                                    new List<String>
                                    {
                                        ResxHelper.XD.XD_.Drucken.Drucken_Welcher_Drucker_ist_als_Standard_konfiguriert.PDF,
                                        ResxHelper.XD.XD_.Drucken.Drucken_Welcher_Drucker_ist_als_Standard_konfiguriert.Papier,
                                        ResxHelper.XD.XD_.Drucken.Drucken_Welcher_Drucker_ist_als_Standard_konfiguriert.Weiss_nicht
                                    }),
                                true),
                            clarificationDtoFactory.Create("6", ResxHelper.XD.XD_.Drucken.Drucken_Haben_andere_Geraete_in_der_Werkstatt_dasselbe_Problem.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("8", ResxHelper.XD.XD_.Drucken.Drucken_Falls_Diagnosis_Pdf_Printer_verwendet_wird.Key, new ClarificationYesNoTypeDto(), true)
                        }),
                    new IssueCategoryDto(
                        "XD_SONSTIGES",
                        ResxHelper.XD.XD_.Sonstiges.Key,
                        null),
                },
                new AttachmentInfoListDto(new List<AttachmentInfoDto>
                {
                    new AttachmentInfoDto("1", Domain.Contexts.TicketData.Attachments.AttachmentInfoType.Report, "DIAGNOSIS_OC", null, null, null),
                    new AttachmentInfoDto("2", Domain.Contexts.TicketData.Attachments.AttachmentInfoType.Screenshot, @"C:\ProgramData\Bradeto-Dorberio\UserData\temp\XD_MB\*_DorleVanSupport_Screenshot.png", new TimeSpan(1, 0, 0), null, null)
                }));

            // Add order sets the order of sub-applications under the GARRITEC main entry, so XD
            // comes before DAS and HHTWin.
            XD_Components.Add(XD_Component);

            // DAS sits beside XD in XD_Components but does not use XD's extra category options. In
            // XD, XD_IBABLAUF sets isDrtRelevant. XD_FBS4_A alone is sequenced, has the deeplink
            // name "FBS4", input and checklist questions, and a prediction table. That table maps
            // answers "0" to "4" of question "2" to PredictionDto(29, 192, 3) for "0", "2" and "4"
            // and to (29, 194, 3) for "1" and "3". DAS_DIAG opens with a multiple choice whose
            // options reuse names of XD category groups (FzgFestlegung_VIN_lesen, Kurztest,
            // SGDiagnose, SGAnpassungenInbetriebnahme). Its attachments match XD's: report source
            // "DIAGNOSIS_OC" and the same screenshot pattern.
            var DAS_Component = new ComponentDto(
                "DAS",
                "DAS",
                "das.svg",
                true,
                new List<IssueCategoryDto>
                {
                    new IssueCategoryDto(
                        "DAS_DIAG",
                        ResxHelper.XD.DAS_.Diagnose.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("1", ResxHelper.XD.DAS_.Diagnose.Diagnose_An_welcher_Stelle_der_Diagnose_tritt_das_Problem_auf.Key, new ClarificationMultipleChoiceTypeDto(new List<String>
                            {
                                ResxHelper.XD.DAS_.Diagnose.Diagnose_An_welcher_Stelle_der_Diagnose_tritt_das_Problem_auf.FzgFestlegung_VIN_lesen,
                                ResxHelper.XD.DAS_.Diagnose.Diagnose_An_welcher_Stelle_der_Diagnose_tritt_das_Problem_auf.Kurztest,
                                ResxHelper.XD.DAS_.Diagnose.Diagnose_An_welcher_Stelle_der_Diagnose_tritt_das_Problem_auf.SGDiagnose,
                                ResxHelper.XD.DAS_.Diagnose.Diagnose_An_welcher_Stelle_der_Diagnose_tritt_das_Problem_auf.SGAnpassungenInbetriebnahme,
                            }), true),
                            clarificationDtoFactory.Create("2", ResxHelper.XD.DAS_.Diagnose.Diagnose_Ist_die_Verbindung_zum_VCI_vorhanden.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("3", ResxHelper.XD.DAS_.Diagnose.Diagnose_Ist_die_Verbindung_zum_VCI_stabil.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("4", ResxHelper.XD.DAS_.Diagnose.Diagnose_Tritt_das_Problem_auch_mit_einem_anderen_Geraet_auf.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("5", ResxHelper.XD.DAS_.Diagnose.Diagnose_Tritt_das_Problem_auch_auf_wenn_das_VCI_mit.Key, new ClarificationYesNoTypeDto(), true)
                        }),
                    new IssueCategoryDto(
                        "DAS_DRUCK",
                        ResxHelper.XD.DAS_.Drucken.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("2", ResxHelper.XD.DAS_.Drucken.Drucken_Haben_andere_Geraete_in_der_Werkstatt_dasselbe_Problem.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("3", ResxHelper.XD.DAS_.Drucken.Drucken_Welche_Funktion_wurde_verwendet.Key, new ClarificationMultipleChoiceTypeDto(new List<String>
                            {
                                ResxHelper.XD.DAS_.Drucken.Drucken_Welche_Funktion_wurde_verwendet.Drucker,
                                ResxHelper.XD.DAS_.Drucken.Drucken_Welche_Funktion_wurde_verwendet.Speichern_in_Datei,
                            }), true),
                            clarificationDtoFactory.Create("4", ResxHelper.XD.DAS_.Drucken.Drucken_Welcher_Drucker_ist_als_Standard_konfiguriert.Key, new ClarificationMultipleChoiceTypeDto(new List<String>
                            {
                                ResxHelper.XD.DAS_.Drucken.Drucken_Welcher_Drucker_ist_als_Standard_konfiguriert.PDF,
                                ResxHelper.XD.DAS_.Drucken.Drucken_Welcher_Drucker_ist_als_Standard_konfiguriert.Papier,
                                ResxHelper.XD.DAS_.Drucken.Drucken_Welcher_Drucker_ist_als_Standard_konfiguriert.Weiss_nicht,
                            }), true),
                            clarificationDtoFactory.Create("6", ResxHelper.XD.DAS_.Drucken.Drucken_Falls_Diagnosis_Pdf_Printer_verwendet_wird.Key, new ClarificationYesNoTypeDto(), true)
                        }),
                    new IssueCategoryDto(
                        "DAS_SONSTIGES",
                        ResxHelper.XD.DAS_.Sonstiges.Key,
                        null),
                },
                new AttachmentInfoListDto(new List<AttachmentInfoDto>
                {
                    new AttachmentInfoDto("1",
                        Domain.Contexts.TicketData.Attachments.AttachmentInfoType.Report,
                        "DIAGNOSIS_OC",
                        null,
                        null,
                        null),
                    new AttachmentInfoDto("2",
                        Domain.Contexts.TicketData.Attachments.AttachmentInfoType.Screenshot,
                        @"C:\ProgramData\Bradeto-Dorberio\UserData\temp\XD_MB\*_DorleVanSupport_Screenshot.png",
                        new TimeSpan(1, 0, 0),
                        null,
                        null)
                }));

            // Second sub-application under GARRITEC.
            XD_Components.Add(DAS_Component);

            // Mirrors DAS_Component field for field, using HHTWIN ids and ResxHelper.XD.HHTWIN_
            // keys. Both have the same question ids ("1" to "5" for diagnosis, and "2", "3", "4",
            // "6" for printing), the same answer types, the same "DIAGNOSIS_OC" report source and
            // the same screenshot pattern with a one-hour TimeSpan. The two trees are separate
            // literals, so a change to one is not carried into the other. If both should change,
            // they must be edited together.
            var HHTWIN_Component = new ComponentDto(
                "HHTWIN",
                "HHTWin",
                "hhtwin.svg",
                true,
                new List<IssueCategoryDto>
                {
                    new IssueCategoryDto(
                        "HHTWIN_DIAG",
                        ResxHelper.XD.HHTWIN_.Diagnose.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("1", ResxHelper.XD.HHTWIN_.Diagnose.Diagnose_An_welcher_Stelle_der_Diagnose_tritt_das_Problem_auf.Key, new ClarificationMultipleChoiceTypeDto(new List<String>
                            {
                                ResxHelper.XD.HHTWIN_.Diagnose.Diagnose_An_welcher_Stelle_der_Diagnose_tritt_das_Problem_auf.FzgFestlegung_VIN_lesen,
                                ResxHelper.XD.HHTWIN_.Diagnose.Diagnose_An_welcher_Stelle_der_Diagnose_tritt_das_Problem_auf.Kurztest,
                                ResxHelper.XD.HHTWIN_.Diagnose.Diagnose_An_welcher_Stelle_der_Diagnose_tritt_das_Problem_auf.SGDiagnose,
                                ResxHelper.XD.HHTWIN_.Diagnose.Diagnose_An_welcher_Stelle_der_Diagnose_tritt_das_Problem_auf.SGAnpassungenInbetriebnahme,
                            }), true),
                            clarificationDtoFactory.Create("2", ResxHelper.XD.HHTWIN_.Diagnose.Diagnose_Ist_die_Verbindung_zum_VCI_vorhanden.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("3", ResxHelper.XD.HHTWIN_.Diagnose.Diagnose_Ist_die_Verbindung_zum_VCI_stabil.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("4", ResxHelper.XD.HHTWIN_.Diagnose.Diagnose_Tritt_das_Problem_auch_mit_einem_anderen_Geraet_auf.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("5", ResxHelper.XD.HHTWIN_.Diagnose.Diagnose_Tritt_das_Problem_auch_auf_wenn_das_VCI_mit.Key, new ClarificationYesNoTypeDto(), true)
                        }),
                    new IssueCategoryDto(
                        "HHTWIN_DRUCK",
                        ResxHelper.XD.HHTWIN_.Drucken.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("2", ResxHelper.XD.HHTWIN_.Drucken.Drucken_Haben_andere_Geraete_in_der_Werkstatt_dasselbe_Problem.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("3", ResxHelper.XD.HHTWIN_.Drucken.Drucken_Welche_Funktion_wurde_verwendet.Key, new ClarificationMultipleChoiceTypeDto(new List<String>
                            {
                                ResxHelper.XD.HHTWIN_.Drucken.Drucken_Welche_Funktion_wurde_verwendet.Drucker,
                                ResxHelper.XD.HHTWIN_.Drucken.Drucken_Welche_Funktion_wurde_verwendet.Speichern_in_Datei,
                            }), true),
                            clarificationDtoFactory.Create("4", ResxHelper.XD.HHTWIN_.Drucken.Drucken_Welcher_Drucker_ist_als_Standard_konfiguriert.Key, new ClarificationMultipleChoiceTypeDto(new List<String>
                            {
                                ResxHelper.XD.HHTWIN_.Drucken.Drucken_Welcher_Drucker_ist_als_Standard_konfiguriert.PDF,
                                ResxHelper.XD.HHTWIN_.Drucken.Drucken_Welcher_Drucker_ist_als_Standard_konfiguriert.Papier,
                                ResxHelper.XD.HHTWIN_.Drucken.Drucken_Welcher_Drucker_ist_als_Standard_konfiguriert.Weiss_nicht,
                            }), true),
                            clarificationDtoFactory.Create("6", ResxHelper.XD.HHTWIN_.Drucken.Drucken_Falls_Diagnosis_Pdf_Printer_verwendet_wird.Key, new ClarificationYesNoTypeDto(), true)
                        }),
                    new IssueCategoryDto(
                        "HHTWIN_SONSTIGES",
                        ResxHelper.XD.HHTWIN_.Sonstiges.Key,
                        null),
                },
                new AttachmentInfoListDto(new List<AttachmentInfoDto>
                {
                    new AttachmentInfoDto("1",
                        Domain.Contexts.TicketData.Attachments.AttachmentInfoType.Report,
                        "DIAGNOSIS_OC",
                        null,
                        null,
                        null),
                    new AttachmentInfoDto("2",
                        Domain.Contexts.TicketData.Attachments.AttachmentInfoType.Screenshot,
                        @"C:\ProgramData\Bradeto-Dorberio\UserData\temp\XD_MB\*_DorleVanSupport_Screenshot.png",
                        new TimeSpan(1, 0, 0),
                        null,
                        null)
                }));

            // Third and last sub-application under GARRITEC.
            XD_Components.Add(HHTWIN_Component);

            // The main entry gets the wider GARRITEC filter list, so the whole diagnosis group also
            // appears on OpenShell devices.
            var XD = new MainComponentDto("GARRITEC", "GARRITEC Diagnosis Cars", "xd_cars.svg", XD_Components, garritecFilters);

            // Group list for XUS. Like every group except XD_Components, it receives exactly one
            // Add before it goes to its MainComponentDto.
            var XUS_Components = new List<ComponentDto>();

            // Has eight categories, more than any other component here, and the last is
            // XUS_SONSTIGES with a null question list. It passes false as the component flag.
            // Three categories each end with one question whose factory bool is false: XUS_RELEASE
            // "4", XUS_FLASHWARE "3" and XUS_KONFIG "3". XUS_RELEASE numbers its questions from
            // "3" and XUS_FLASHWARE from "2", so ids never start at "1" there. The attachment list
            // has one report entry with source "XUS" and no screenshot entry.
            var XUS_Component = new ComponentDto(
                "XUS",
                "GARRITEC Update Service",
                "xus.svg",
                false,
                new List<IssueCategoryDto>
                {
                    new IssueCategoryDto(
                        "XUS_CC",
                        ResxHelper.XUS.XUS_.Aufruf_GARRITEC_Update_Center_Control_Center.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("1", ResxHelper.XUS.XUS_.Aufruf_GARRITEC_Update_Center_Control_Center.Aufruf_GARRITEC_Update_Center_Control_Center_Startet_der_Browser.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("2", ResxHelper.XUS.XUS_.Aufruf_GARRITEC_Update_Center_Control_Center.Aufruf_GARRITEC_Update_Center_Control_Center_Wird_eine_schwarze_Fehlermeldungsseite_angezeigt.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("3", ResxHelper.XUS.XUS_.Aufruf_GARRITEC_Update_Center_Control_Center.Aufruf_GARRITEC_Update_Center_Control_Center_Wurde_im_ConfigAssist_eine_erfolgreiche_Verbindung_zum_XENTR.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("4", ResxHelper.XUS.XUS_.Aufruf_GARRITEC_Update_Center_Control_Center.Aufruf_GARRITEC_Update_Center_Control_Center_Wird_das_GARRITEC_Update_Center_Control_Center_vollstaendig_an.Key, new ClarificationYesNoTypeDto(), true)
                        }),
                    new IssueCategoryDto(
                        "XUS_ANZEIGE",
                        ResxHelper.XUS.XUS_.Anzeige_Diagnosegeraete.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("1", ResxHelper.XUS.XUS_.Anzeige_Diagnosegeraete.Anzeige_Diagnosegeraete_Haben_Sie_im_ConfigAssist_den_GARRITEC_Update_Service_mit_eine.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("2", ResxHelper.XUS.XUS_.Anzeige_Diagnosegeraete.Anzeige_Diagnosegeraete_Waren_alle_Pruefungen_der_ED_erfolgreich.Key, new ClarificationYesNoTypeDto(), true),
                        }),
                    new IssueCategoryDto(
                        "XUS_RELEASE",
                        ResxHelper.XUS.XUS_.Download_Diagnose_Releases.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("3", ResxHelper.XUS.XUS_.Download_Diagnose_Releases.Download_Diagnose_Releases_Hat_das_Diagnosegeraet_einen_gueltigen_StartKey.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("4", ResxHelper.XUS.XUS_.Download_Diagnose_Releases.Download_Diagnose_Releases_Wenn_Sie_im_ConfigAssist_mit_Retail_Data_Storage_konfigurier.Key, new ClarificationYesNoTypeDto(), false),
                        }),
                    new IssueCategoryDto(
                        "XUS_FLASHWARE",
                        ResxHelper.XUS.XUS_.Download_Flashware.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("2", ResxHelper.XUS.XUS_.Download_Flashware.Download_Flashware_Hat_das_Diagnosegeraet_einen_gueltigen_StartKey.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("3", ResxHelper.XUS.XUS_.Download_Flashware.Download_Flashware_Wenn_Sie_im_ConfigAssist_mit_Retail_Data_Storage_konfigurier.Key, new ClarificationYesNoTypeDto(), false),

                        }),
                    new IssueCategoryDto(
                        "XUS_KONFIG",
                        ResxHelper.XUS.XUS_.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("1", ResxHelper.XUS.XUS_.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist_Wie_haben_Sie_den_GARRITEC_Update_Service_im_ConfigAssist_konf.Key, new ClarificationMultipleChoiceTypeDto(new List<String>
                            {
                                ResxHelper.XUS.XUS_.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist_Wie_haben_Sie_den_GARRITEC_Update_Service_im_ConfigAssist_konf.Mit_Retail_Data_Storage,
                                ResxHelper.XUS.XUS_.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist_Wie_haben_Sie_den_GARRITEC_Update_Service_im_ConfigAssist_konf.Ohne_Retail_Data_Storage,
                                ResxHelper.XUS.XUS_.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist_Wie_haben_Sie_den_GARRITEC_Update_Service_im_ConfigAssist_konf.Deaktiviert,
                            }), true),
                            clarificationDtoFactory.Create("2", ResxHelper.XUS.XUS_.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist_Ist_die_Verbindung_zum_GARRITEC_Update_Service_erfolgreich_her.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("3", ResxHelper.XUS.XUS_.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist.Konfiguration_GARRITEC_Update_Service_im_ConfigAssist_Koennen_Sie_das_GARRITEC_Update_Service_Control_Center_starten.Key, new ClarificationYesNoTypeDto(), false),
                        }),
                    new IssueCategoryDto(
                        "XUS_RDS_DOWNLOAD",
                        ResxHelper.XUS.XUS_.Retail_Data_Storage_Download_von_Daten.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("1", ResxHelper.XUS.XUS_.Retail_Data_Storage_Download_von_Daten.Retail_Data_Storage_Download_von_Daten_Haben_Sie_in_den_Einstellungen_des_Retail_Data_Storages_die_.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("2", ResxHelper.XUS.XUS_.Retail_Data_Storage_Download_von_Daten.Retail_Data_Storage_Download_von_Daten_Haben_Sie_in_den_Einstellungen_des_Retail_Data_Storages_gepr.Key, new ClarificationYesNoTypeDto(), true),
                        }),
                     new IssueCategoryDto(
                        "XUS_RDS_VERBINDUNG",
                        ResxHelper.XUS.XUS_.Retail_Data_Storage_Erreichbarkeit.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("1", ResxHelper.XUS.XUS_.Retail_Data_Storage_Erreichbarkeit.Retail_Data_Storage_Erreichbarkeit_Haben_Sie_geprueft_ob_ihr_Diagnosegeraet_mit_dem_richtigen_N.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("2", ResxHelper.XUS.XUS_.Retail_Data_Storage_Erreichbarkeit.Retail_Data_Storage_Erreichbarkeit_Haben_Sie_geprueft_ob_im_ConfigAssist_die_korrekt_IP_Ihres_R.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("3", ResxHelper.XUS.XUS_.Retail_Data_Storage_Erreichbarkeit.Retail_Data_Storage_Erreichbarkeit_Ist_im_ConfigAssist_eine_erfolgreiche_Verbindung_zum_Retail_.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("4", ResxHelper.XUS.XUS_.Retail_Data_Storage_Erreichbarkeit.Retail_Data_Storage_Erreichbarkeit_Waren_alle_Pruefungen_der_ED_erfolgreich.Key, new ClarificationYesNoTypeDto(), true),
                        }),
                    new IssueCategoryDto(
                        "XUS_SONSTIGES",
                        ResxHelper.XUS.XUS_.Sonstiges.Key,
                        null),
                },
                new AttachmentInfoListDto(new List<AttachmentInfoDto>
                {
                    new AttachmentInfoDto("1", Domain.Contexts.TicketData.Attachments.AttachmentInfoType.Report, "XUS", null, null, null)
                }));

            // Puts the only XUS component into its group before the group is passed to the XUS
            // MainComponentDto built next.
            XUS_Components.Add(XUS_Component);

            // XUS uses the GARRITEC filter list, so it also shows on OpenShell devices.
            var XUS = new MainComponentDto("XUS", "GARRITEC Update Service", "xus.svg", XUS_Components, garritecFilters);

            // Group list for the CAN tool; it holds CAN_Component alone.
            var CAN_Components = new List<ComponentDto>();

            // Has four question categories plus CAN_SONSTIGES. CAN_START and CAN_PROJEKT each ask
            // a single yes/no question with id "1". CAN_VCI pairs a two-option multiple choice
            // (WLAN or USB member) with a yes/no question. CAN_TRACE uses ids "1", "2" and "6",
            // and its "2" is a two-option multiple choice rather than yes/no. Attachments are a
            // report with source "CAN_TOOL" and a screenshot pattern in a CANTool folder, kept for
            // a one-hour TimeSpan. This folder differs from the XD_MB folder used by the XD group
            // and AKT.
            var CAN_Component = new ComponentDto(
                "CAN",
                "GARRITEC CAN Tool",
                "can.svg",
                true,
                new List<IssueCategoryDto>
                {
                    new IssueCategoryDto(
                        "CAN_START",
                        ResxHelper.CAN.CAN_.Applikation_starten.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("1", ResxHelper.CAN.CAN_.Applikation_starten.Applikation_starten_Erscheint_der_Startbildschirm_der_Applikation.Key, new ClarificationYesNoTypeDto(), true)
                        }),
                    new IssueCategoryDto(
                        "CAN_PROJEKT",
                        ResxHelper.CAN.CAN_.Projekt_ladenanlegen.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("1", ResxHelper.CAN.CAN_.Projekt_ladenanlegen.Projekt_ladenanlegen_Kann_das_gewuenschte_Projekt_angelegtgeladen_werden.Key, new ClarificationYesNoTypeDto(), true)
                        }),
                    new IssueCategoryDto(
                        "CAN_VCI",
                        ResxHelper.CAN.CAN_.Verbindung_aufbauen.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("1", ResxHelper.CAN.CAN_.Verbindung_aufbauen.Verbindung_aufbauen_Wie_ist_das_VCI_mit_dem_Diagnosegeraet_verbunden.Key, new ClarificationMultipleChoiceTypeDto(new List<String>
                            {
                                ResxHelper.CAN.CAN_.Verbindung_aufbauen.Verbindung_aufbauen_Wie_ist_das_VCI_mit_dem_Diagnosegeraet_verbunden.WLAN,
                                ResxHelper.CAN.CAN_.Verbindung_aufbauen.Verbindung_aufbauen_Wie_ist_das_VCI_mit_dem_Diagnosegeraet_verbunden.USB,
                            }), true),
                            clarificationDtoFactory.Create("2", ResxHelper.CAN.CAN_.Verbindung_aufbauen.Verbindung_aufbauen_Blinkt_die_TesterLED_auf_dem_VCI.Key, new ClarificationYesNoTypeDto(), true)
                        }),
                    new IssueCategoryDto(
                        "CAN_TRACE",
                        ResxHelper.CAN.CAN_.Trace_aufzeichnen.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("1", ResxHelper.CAN.CAN_.Trace_aufzeichnen.Trace_aufzeichnen_Leuchtet_die_FahrzeugLED_auf_dem_VCI.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("2", ResxHelper.CAN.CAN_.Trace_aufzeichnen.Trace_aufzeichnen_Werden_Daten_im_Tracefenster_angezeigt.Key, new ClarificationMultipleChoiceTypeDto(new List<String>
                            {
                                ResxHelper.CAN.CAN_.Trace_aufzeichnen.Trace_aufzeichnen_Werden_Daten_im_Tracefenster_angezeigt.Ja,
                                ResxHelper.CAN.CAN_.Trace_aufzeichnen.Trace_aufzeichnen_Werden_Daten_im_Tracefenster_angezeigt.Nein_Nur_CANFehler,
                            }), true),
                            clarificationDtoFactory.Create("6", ResxHelper.CAN.CAN_.Trace_aufzeichnen.Trace_aufzeichnen_Sind_Filter_gesetzt.Key, new ClarificationYesNoTypeDto(), true)
                        }),
                    new IssueCategoryDto(
                        "CAN_SONSTIGES",
                        ResxHelper.CAN.CAN_.Sonstiges.Key,
                        null),
                },
                new AttachmentInfoListDto(new List<AttachmentInfoDto>
                {
                    new AttachmentInfoDto("1", Domain.Contexts.TicketData.Attachments.AttachmentInfoType.Report, "CAN_TOOL", null, null, null),
                    new AttachmentInfoDto("2", Domain.Contexts.TicketData.Attachments.AttachmentInfoType.Screenshot, @"C:\ProgramData\Bradeto-Dorberio\UserData\temp\CANTool\*_DorleVanSupport_Screenshot.png", new TimeSpan(1, 0, 0), null, null)
                }));

            // Only entry of CAN_Components; the list is handed to the CAN MainComponentDto below.
            CAN_Components.Add(CAN_Component);

            // Gets padFilters, so its filter string does not contain the Platform.OpenShell filter
            // name, unlike the XD group, XUS and AKT.
            var CAN = new MainComponentDto("CAN", "GARRITEC CAN Tool", "can.svg", CAN_Components, padFilters);

            // Group list for AKT; it holds AKT_Component alone.
            var AKT_Components = new List<ComponentDto>();

            // Has four question categories plus AKT_SONSTIGES with a null list. AKT_ABLAUF holds
            // one question whose id is "3". AKT_SPEICHERN starts with a two-option multiple choice
            // (Gruen or Gelb member) and follows with three yes/no questions. The report source is
            // "DIAGNOSIS", which differs from the "DIAGNOSIS_OC" used by XD, DAS and HHTWIN. The
            // screenshot entry repeats the XD_MB file pattern and one-hour TimeSpan of the XD
            // group, so both components point at the same folder.
            var AKT_Component = new ComponentDto(
                "AKT",
                "GARRITEC Diagnosis Cars AKT",
                "akt_cars.svg",
                true,
                new List<IssueCategoryDto>
                {
                    new IssueCategoryDto(
                        "AKT_MULTI",
                        ResxHelper.AKT.AKT_.Multiplexer.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("1", ResxHelper.AKT.AKT_.Multiplexer.Multiplexer_Ist_der_Multiplexer_korrekt_mit_dem_Diagnosegeraet_gekoppelt.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("2", ResxHelper.AKT.AKT_.Multiplexer.Multiplexer_Ist_der_Multiplexer_verfuegbar.Key, new ClarificationYesNoTypeDto(), true)
                        }),
                    new IssueCategoryDto(
                        "AKT_FIN",
                        ResxHelper.AKT.AKT_.FIN_Ermittlung.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("1", ResxHelper.AKT.AKT_.FIN_Ermittlung.FIN_Ermittlung_Ist_die_Zuendung_eingeschaltet_und_die_Batteriespannung_ausr.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("2", ResxHelper.AKT.AKT_.FIN_Ermittlung.FIN_Ermittlung_Gehoert_das_Fahrzeug_zu_den_unterstuetzten_Baureihen_siehe_L.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("3", ResxHelper.AKT.AKT_.FIN_Ermittlung.FIN_Ermittlung_Bei_nicht_eindeutigen_FINs_muss_das_Geraet_online_sein_Ist_e.Key, new ClarificationYesNoTypeDto(), true)
                        }),
                    new IssueCategoryDto(
                        "AKT_ABLAUF",
                        ResxHelper.AKT.AKT_.AKT_Ablauf.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("3", ResxHelper.AKT.AKT_.AKT_Ablauf.AKT_Ablauf_Tritt_der_gleiche_Fehler_auch_bei_einem_2_Versuch_auf.Key, new ClarificationYesNoTypeDto(), true),
                        }),
                    new IssueCategoryDto(
                        "AKT_SPEICHERN",
                        ResxHelper.AKT.AKT_.Speichern_AKT_Ergebnis.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("1", ResxHelper.AKT.AKT_.Speichern_AKT_Ergebnis.Speichern_AKT_Ergebnis_Wird_der_Haken_auf_der_linken_Seite_nach_der_AKTDurchfuehrun.Key, new ClarificationMultipleChoiceTypeDto(new List<String>
                            {
                                ResxHelper.AKT.AKT_.Speichern_AKT_Ergebnis.Speichern_AKT_Ergebnis_Wird_der_Haken_auf_der_linken_Seite_nach_der_AKTDurchfuehrun.Gruen,
                                ResxHelper.AKT.AKT_.Speichern_AKT_Ergebnis.Speichern_AKT_Ergebnis_Wird_der_Haken_auf_der_linken_Seite_nach_der_AKTDurchfuehrun.Gelb,
                            }), true),
                            clarificationDtoFactory.Create("2", ResxHelper.AKT.AKT_.Speichern_AKT_Ergebnis.Speichern_AKT_Ergebnis_Ist_das_Geraet_online.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("3", ResxHelper.AKT.AKT_.Speichern_AKT_Ergebnis.Speichern_AKT_Ergebnis_Sind_die_BackendServer_erreichbar.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("4", ResxHelper.AKT.AKT_.Speichern_AKT_Ergebnis.Speichern_AKT_Ergebnis_Wurde_die_gleiche_Werkstatt_auf_dem_DiagnoseGeraet_ausgewaeh.Key, new ClarificationYesNoTypeDto(), true)
                        }),
                    new IssueCategoryDto(
                        "AKT_SONSTIGES",
                        ResxHelper.AKT.AKT_.Sonstiges.Key,
                        null),
                },
                new AttachmentInfoListDto(new List<AttachmentInfoDto>
                {
                    new AttachmentInfoDto("1", Domain.Contexts.TicketData.Attachments.AttachmentInfoType.Report, "DIAGNOSIS", null, null, null),
                    new AttachmentInfoDto("2", Domain.Contexts.TicketData.Attachments.AttachmentInfoType.Screenshot, @"C:\ProgramData\Bradeto-Dorberio\UserData\temp\XD_MB\*_DorleVanSupport_Screenshot.png", new TimeSpan(1, 0, 0), null, null)
                }));

            // Only entry of AKT_Components, added before the list goes to the AKT
            // MainComponentDto.
            AKT_Components.Add(AKT_Component);

            // AKT uses the GARRITEC filter list, so it appears wherever GARRITEC Diagnosis does.
            var AKT = new MainComponentDto("AKT", "GARRITEC Diagnosis Cars AKT", "akt_cars.svg", AKT_Components, garritecFilters);
            
            // Group list for the update center component; it gets one Add.
            var UpdateCenter_Components = new List<ComponentDto>();

            // Uses id "UC", and its flag is false. Of its five categories, three pass null instead
            // of a question list: UC_UPDATE, UC_UMSCHALTUNG and UC_SONSTIGES. So only UC_START
            // (one yes/no question) and UC_ADDON (one two-option multiple choice, Eins or Mehrere
            // member) ask anything. The attachment list has a single report entry with source
            // "UPDATE_CENTER" and no screenshot pattern.
            var UpdateCenter_Component = new ComponentDto(
                "UC",
                "Update Center",
                "uc.svg",
                false,
                new List<IssueCategoryDto>
                {
                    new IssueCategoryDto(
                        "UC_START",
                        ResxHelper.UC.UC_.Start_der_Applikation.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("1", ResxHelper.UC.UC_.Start_der_Applikation.Start_der_Applikation_Startet_die_Applikation_Erscheint_der_Startbildschirm.Key, new ClarificationYesNoTypeDto(), true)
                        }),
                    new IssueCategoryDto(
                        "UC_UPDATE",
                        ResxHelper.UC.UC_.Update_Vorgang.Key,
                        null),
                    new IssueCategoryDto(
                        "UC_ADDON",
                        ResxHelper.UC.UC_.AddOns.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("1", ResxHelper.UC.UC_.AddOns.AddOns_Ist_ein_Addon_oder_sind_mehrere_betroffen_Falls_nur_ein_AddO.Key, new ClarificationMultipleChoiceTypeDto(new List<String>
                            {
                                ResxHelper.UC.UC_.AddOns.AddOns_Ist_ein_Addon_oder_sind_mehrere_betroffen_Falls_nur_ein_AddO.Eins,
                                ResxHelper.UC.UC_.AddOns.AddOns_Ist_ein_Addon_oder_sind_mehrere_betroffen_Falls_nur_ein_AddO.Mehrere,
                            }), true),
                        }),
                    new IssueCategoryDto(
                        "UC_UMSCHALTUNG",
                        ResxHelper.UC.UC_.Releaseumschaltung.Key,
                        null),
                    new IssueCategoryDto(
                        "UC_SONSTIGES",
                        ResxHelper.UC.UC_.Sonstiges.Key,
                        null),
                },
                new AttachmentInfoListDto(new List<AttachmentInfoDto>
                {
                    new AttachmentInfoDto("1", Domain.Contexts.TicketData.Attachments.AttachmentInfoType.Report, "UPDATE_CENTER", null, null, null)
                }));

            // Only entry of UpdateCenter_Components, added before the list goes to its
            // MainComponentDto.
            UpdateCenter_Components.Add(UpdateCenter_Component);

            // Main entry id "UC" matches the component id. It gets padFilters, so its filter
            // string leaves out the Platform.OpenShell filter name.
            var UpdateCenter = new MainComponentDto("UC", "Update Center", "uc.svg", UpdateCenter_Components, padFilters);

            // Group list for PDF Center; it holds PDFC_Component alone.
            var PDFC_Components = new List<ComponentDto>();

            // Flag false, with two question categories plus PDFC_SONSTIGES. PDFC_MAIN uses ids
            // "1", "5" and "6": a four-option multiple choice, then two yes/no questions.
            // PDFC_SETUP asks one question, id "3", as a three-option multiple choice (Ja, Nein,
            // Weiss_Nicht members), not a yes/no type. A yes/no type here would drop the third
            // answer. The attachment list has one report entry with source "PDF_CENTER".
            var PDFC_Component = new ComponentDto(
                "PDFC",
                "PDF Center",
                "pdfcenter.svg",
                false,
                new List<IssueCategoryDto>
                {
                    new IssueCategoryDto(
                        "PDFC_MAIN",
                        ResxHelper.PDFC.PDFC_.Funktionen.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("1", ResxHelper.PDFC.PDFC_.Funktionen.Funktionen_In_welchem_Bereich_ist_der_Fehler_aufgetreten.Key, new ClarificationMultipleChoiceTypeDto(new List<String>
                            {
                                ResxHelper.PDFC.PDFC_.Funktionen.Funktionen_In_welchem_Bereich_ist_der_Fehler_aufgetreten.SpeichernDrucken,
                                ResxHelper.PDFC.PDFC_.Funktionen.Funktionen_In_welchem_Bereich_ist_der_Fehler_aufgetreten.Zusammenstellen,
                                ResxHelper.PDFC.PDFC_.Funktionen.Funktionen_In_welchem_Bereich_ist_der_Fehler_aufgetreten.TransferierenExportieren,
                                ResxHelper.PDFC.PDFC_.Funktionen.Funktionen_In_welchem_Bereich_ist_der_Fehler_aufgetreten.Hochladen,
                            }), true),
                            clarificationDtoFactory.Create("5", ResxHelper.PDFC.PDFC_.Funktionen.Funktionen_Ist_die_Fehlermeldung_bzw_der_Fehler_im_Reiter_Problembehebu.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("6", ResxHelper.PDFC.PDFC_.Funktionen.Funktionen_Wurde_bereits_eine_Neuinstallation_des_virtuellen_PDF_Drucke.Key, new ClarificationYesNoTypeDto(), true)
                        }),
                    new IssueCategoryDto(
                        "PDFC_SETUP",
                        ResxHelper.PDFC.PDFC_.Einstellungen.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("3", ResxHelper.PDFC.PDFC_.Einstellungen.Einstellungen_Haben_Sie_auf_den_Button_Uebernehmen_geklickt.Key, new ClarificationMultipleChoiceTypeDto(new List<String>
                            {
                                ResxHelper.PDFC.PDFC_.Einstellungen.Einstellungen_Haben_Sie_auf_den_Button_Uebernehmen_geklickt.Ja,
                                ResxHelper.PDFC.PDFC_.Einstellungen.Einstellungen_Haben_Sie_auf_den_Button_Uebernehmen_geklickt.Nein,
                                ResxHelper.PDFC.PDFC_.Einstellungen.Einstellungen_Haben_Sie_auf_den_Button_Uebernehmen_geklickt.Weiss_Nicht,
                            }), true),
                        }),
                    new IssueCategoryDto(
                        "PDFC_SONSTIGES",
                        ResxHelper.PDFC.PDFC_.Sonstiges.Key,
                        null),
                },
                new AttachmentInfoListDto(new List<AttachmentInfoDto>
                {
                    new AttachmentInfoDto("1", Domain.Contexts.TicketData.Attachments.AttachmentInfoType.Report, "PDF_CENTER", null, null, null)
                }));

            // Only entry of PDFC_Components; the list goes to the PDFC MainComponentDto below.
            PDFC_Components.Add(PDFC_Component);

            // PDF Center uses the GARRITEC filter list and so also shows on OpenShell.
            var PDFC = new MainComponentDto("PDFC", "PDF Center", "pdfcenter.svg", PDFC_Components, garritecFilters);

            // Group list for the printer driver installer; it holds PDI_Component alone.
            var PDI_Components = new List<ComponentDto>();

            // Unlike the other components, the screenshot attachment is id "1" and the report is
            // id "2". The screenshot pattern "*.*" takes every file in the folder, not only files
            // with the DorleVanSupport suffix.
            var PDI_Component = new ComponentDto(
                "PDI",
                "Printer Driver Installer",
                "pdi.svg",
                false,
                new List<IssueCategoryDto>
                {
                    new IssueCategoryDto(
                        "PDI_START",
                        ResxHelper.PDI.PDI_.Start_der_Applikation.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("1", ResxHelper.PDI.PDI_.Start_der_Applikation.Start_der_Applikation_Startet_die_Applikation.Key, new ClarificationYesNoTypeDto(), true),
                        }),
                    new IssueCategoryDto(
                        "PDI_INSTALL",
                        ResxHelper.PDI.PDI_.Installation_eines_Druckers.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("2", ResxHelper.PDI.PDI_.Installation_eines_Druckers.Installation_eines_Druckers_Ist_der_Drucker_waehrend_der_Installation_per_USB_verbunden.Key, new ClarificationYesNoTypeDto(), true),
                        }),
                    new IssueCategoryDto(
                        "PDI_DEINSTALL",
                        ResxHelper.PDI.PDI_.Entfernen_eines_Druckers.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("1", ResxHelper.PDI.PDI_.Entfernen_eines_Druckers.Entfernen_eines_Druckers_Wollen_Sie_den_Drucker_inkl_Druckertreiber_entfernen_oder_nu.Key, new ClarificationMultipleChoiceTypeDto(new List<String>
                            {
                                ResxHelper.PDI.PDI_.Entfernen_eines_Druckers.Entfernen_eines_Druckers_Wollen_Sie_den_Drucker_inkl_Druckertreiber_entfernen_oder_nu.Drucker_inkl_Druckertreiber,
                                ResxHelper.PDI.PDI_.Entfernen_eines_Druckers.Entfernen_eines_Druckers_Wollen_Sie_den_Drucker_inkl_Druckertreiber_entfernen_oder_nu.Drucker,
                            }), true),
                        }),
                    new IssueCategoryDto(
                        "PDI_TESTSEITE",
                        ResxHelper.PDI.PDI_.Testseite_drucken.Key,
                        null),
                    new IssueCategoryDto(
                        "PDI_STANDARD",
                        ResxHelper.PDI.PDI_.Drucker_als_Standard_definieren.Key,
                        null),
                    new IssueCategoryDto(
                        "PDI_SONSTIGES",
                        ResxHelper.PDI.PDI_.Sonstiges.Key,
                        null),

                },
                new AttachmentInfoListDto(new List<AttachmentInfoDto>
                {
                    new AttachmentInfoDto("1", Domain.Contexts.TicketData.Attachments.AttachmentInfoType.Screenshot, @"C:\ProgramData\Bradeto-Dorberio\UserData\temp\PrinterDriverInstaller\Screenshots\*.*", new TimeSpan(1, 0, 0), null, null),
                    new AttachmentInfoDto("2", Domain.Contexts.TicketData.Attachments.AttachmentInfoType.Report, "PRINTER_DRIVER_INSTALLER", null, null, null),
                }));

            // Only entry of PDI_Components. PDI has six categories, and PDI_TESTSEITE,
            // PDI_STANDARD and PDI_SONSTIGES pass null, so only START, INSTALL (single id "2") and
            // DEINSTALL carry questions.
            PDI_Components.Add(PDI_Component);

            // Gets padFilters, so its filter string leaves out the Platform.OpenShell filter name.
            var PDI = new MainComponentDto("PDI", "Printer Driver Installer", "pdi.svg", PDI_Components, padFilters);

            // Group list for ConfigAssist; it holds CA_Component alone.
            var CA_Components = new List<ComponentDto>();

            // Flag false, with five question categories plus CA_SONSTIGES. CA_XUS question "1"
            // offers three options with the same member names as XUS_KONFIG question "1", but from
            // CA resource keys. Its question "2" is a three-option multiple choice (Ja, Nein,
            // Deaktiviert members), not yes/no. CA_VCI asks three yes/no questions whose key names
            // match VCI_KOPPLUNG questions "1", "3" and "4". Attachments are a report with source
            // "CONFIG_ASSIST" and a screenshot entry matching every file in a ConfigAssist
            // Screenshots folder, with a one-hour TimeSpan.
            var CA_Component = new ComponentDto(
                "CA",
                "ConfigAssist",
                "ca.svg",
                false,
                new List<IssueCategoryDto>
                {
                    new IssueCategoryDto(
                        "CA_START",
                        ResxHelper.CA.CA_.Start_der_Applikation.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("1", ResxHelper.CA.CA_.Start_der_Applikation.Start_der_Applikation_Startet_die_Applikation_Erscheint_der_Startbildschirm.Key, new ClarificationYesNoTypeDto(), true),
                        }),
                    new IssueCategoryDto(
                        "CA_NETZ",
                        ResxHelper.CA.CA_.Netzwerk_konfigurieren.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("1", ResxHelper.CA.CA_.Netzwerk_konfigurieren.Netzwerk_konfigurieren_Wird_die_SSID_des_Netzwerks_manuell_eingegeben.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("2", ResxHelper.CA.CA_.Netzwerk_konfigurieren.Netzwerk_konfigurieren_Wird_die_IPAdresse_automatisch_oder_manuell_konfiguriert.Key, new ClarificationMultipleChoiceTypeDto(new List<String>
                            {
                                ResxHelper.CA.CA_.Netzwerk_konfigurieren.Netzwerk_konfigurieren_Wird_die_IPAdresse_automatisch_oder_manuell_konfiguriert.automatisch,
                                ResxHelper.CA.CA_.Netzwerk_konfigurieren.Netzwerk_konfigurieren_Wird_die_IPAdresse_automatisch_oder_manuell_konfiguriert.manuell,
                            }), true),
                            clarificationDtoFactory.Create("3", ResxHelper.CA.CA_.Netzwerk_konfigurieren.Netzwerk_konfigurieren_Soll_der_DNSServer_manuell_konfiguriert_werden.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("4", ResxHelper.CA.CA_.Netzwerk_konfigurieren.Netzwerk_konfigurieren_Soll_bzw_wird_ein_Proxy_verwendet.Key, new ClarificationYesNoTypeDto(), true),
                        }),
                    new IssueCategoryDto(
                        "CA_STARTKEY",
                        ResxHelper.CA.CA_.StartKey_einspielen.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("1", ResxHelper.CA.CA_.StartKey_einspielen.StartKey_einspielen_Wie_soll_der_StartKey_eingespielt_werden.Key, new ClarificationMultipleChoiceTypeDto(new List<String>
                            {
                                ResxHelper.CA.CA_.StartKey_einspielen.StartKey_einspielen_Wie_soll_der_StartKey_eingespielt_werden.Online,
                                ResxHelper.CA.CA_.StartKey_einspielen.StartKey_einspielen_Wie_soll_der_StartKey_eingespielt_werden.UsbStick,
                                ResxHelper.CA.CA_.StartKey_einspielen.StartKey_einspielen_Wie_soll_der_StartKey_eingespielt_werden.Manuell,
                            }), true),
                        }),
                    new IssueCategoryDto(
                        "CA_VCI",
                        ResxHelper.CA.CA_.GARRITEC_Diagnosis_VCI_koppeln.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("1", ResxHelper.CA.CA_.GARRITEC_Diagnosis_VCI_koppeln.GARRITEC_Diagnosis_VCI_koppeln_Haben_Sie_das_VCI_am_USB_3_0_blauer_Port_angeschlossen.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("2", ResxHelper.CA.CA_.GARRITEC_Diagnosis_VCI_koppeln.GARRITEC_Diagnosis_VCI_koppeln_Wurde_eine_Nachricht_angezeigt_dass_das_VCI_aktualisiert_wer.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("3", ResxHelper.CA.CA_.GARRITEC_Diagnosis_VCI_koppeln.GARRITEC_Diagnosis_VCI_koppeln_Ist_ein_VCI_laut_Übersichtseite_des_VCI_Managers_verbunden.Key, new ClarificationYesNoTypeDto(), true),
                        }),
                    new IssueCategoryDto(
                        "CA_XUS",
                        ResxHelper.CA.CA_.GARRITEC_Update_Service_konfigurieren.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("1", ResxHelper.CA.CA_.GARRITEC_Update_Service_konfigurieren.GARRITEC_Update_Service_konfigurieren_Wie_haben_Sie_die_Online_Datenversorgung_konfiguriert.Key, new ClarificationMultipleChoiceTypeDto(new List<String>
                            {
                                ResxHelper.CA.CA_.GARRITEC_Update_Service_konfigurieren.GARRITEC_Update_Service_konfigurieren_Wie_haben_Sie_die_Online_Datenversorgung_konfiguriert.MitRetailDataStorage,
                                ResxHelper.CA.CA_.GARRITEC_Update_Service_konfigurieren.GARRITEC_Update_Service_konfigurieren_Wie_haben_Sie_die_Online_Datenversorgung_konfiguriert.OhneRetailDataStorage,
                                ResxHelper.CA.CA_.GARRITEC_Update_Service_konfigurieren.GARRITEC_Update_Service_konfigurieren_Wie_haben_Sie_die_Online_Datenversorgung_konfiguriert.Deaktiviert,
                            }), true),
                            clarificationDtoFactory.Create("2", ResxHelper.CA.CA_.GARRITEC_Update_Service_konfigurieren.GARRITEC_Update_Service_konfigurieren_Ist_die_Verbindung_zum_GARRITEC_Update_Service_erfolgreich.Key, new ClarificationMultipleChoiceTypeDto(new List<String>
                            {
                                ResxHelper.CA.CA_.GARRITEC_Update_Service_konfigurieren.GARRITEC_Update_Service_konfigurieren_Ist_die_Verbindung_zum_GARRITEC_Update_Service_erfolgreich.Ja,
                                ResxHelper.CA.CA_.GARRITEC_Update_Service_konfigurieren.GARRITEC_Update_Service_konfigurieren_Ist_die_Verbindung_zum_GARRITEC_Update_Service_erfolgreich.Nein,
                                ResxHelper.CA.CA_.GARRITEC_Update_Service_konfigurieren.GARRITEC_Update_Service_konfigurieren_Ist_die_Verbindung_zum_GARRITEC_Update_Service_erfolgreich.Deaktiviert,
                            }), true),
                        }),
                    new IssueCategoryDto(
                        "CA_SONSTIGES",
                        ResxHelper.CA.CA_.Sonstiges.Key,
                        null)
                },
                new AttachmentInfoListDto(new List<AttachmentInfoDto>
                {
                    new AttachmentInfoDto("1", Domain.Contexts.TicketData.Attachments.AttachmentInfoType.Report, "CONFIG_ASSIST", null, null, null),
                    new AttachmentInfoDto("2", Domain.Contexts.TicketData.Attachments.AttachmentInfoType.Screenshot, @"C:\ProgramData\Bradeto-Dorberio\UserData\temp\ConfigAssist\Screenshots\*.*", new TimeSpan(1, 0, 0), null, null)
                }));

            // Only entry of CA_Components, added before the list goes to the CA MainComponentDto.
            CA_Components.Add(CA_Component);

            // ConfigAssist uses the GARRITEC filter list, so it also appears on OpenShell.
            var CA = new MainComponentDto("CA", "ConfigAssist", "ca.svg", CA_Components, garritecFilters);

            // Group list for VCI Manager; it holds VCIManager_Component alone.
            var VCIManager_Components = new List<ComponentDto>();

            // VCI_SONSTIGES is the only catch-all category in this method with a question list
            // instead of null. Each of its five categories asks a yes/no question whose key name
            // mentions running the VCI self-diagnosis (Eigendiagnose): "5" in VCI_KOPPLUNG, "3" in
            // VCI_AKTUALISIERUNG and VCI_RECOVERY, and "1" in VCI_WLAN and VCI_SONSTIGES. The flag
            // is false, and the only attachment is a report with source "VCI_MANAGER".
            var VCIManager_Component = new ComponentDto(
                "VCI",
                "VCI Manager",
                "vcimanager.svg",
                false,
                new List<IssueCategoryDto>
                {
                    new IssueCategoryDto(
                        "VCI_KOPPLUNG",
                        ResxHelper.VCI.VCI_.Kopplung.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("1", ResxHelper.VCI.VCI_.Kopplung.Kopplung_Haben_Sie_das_VCI_am_USB_3_0_blauer_Port_angeschlossen.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("2", ResxHelper.VCI.VCI_.Kopplung.Kopplung_Ist_die_Firmware_des_VCIs_aktuell.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("3", ResxHelper.VCI.VCI_.Kopplung.Kopplung_Wurde_eine_Nachricht_angezeigt_dass_das_VCI_aktualisiert_wer.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("4", ResxHelper.VCI.VCI_.Kopplung.Kopplung_Ist_ein_VCI_laut_Übersichtseite_des_VCI_Managers_verbunden.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("5", ResxHelper.VCI.VCI_.Kopplung.Kopplung_Haben_Sie_bereits_die_VCI_Eigendiagnose_ausgefuehrt.Key, new ClarificationYesNoTypeDto(), true)
                        }),
                    new IssueCategoryDto(
                        "VCI_AKTUALISIERUNG",
                        ResxHelper.VCI.VCI_.Aktualisierung.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("1", ResxHelper.VCI.VCI_.Aktualisierung.Aktualisierung_Haben_Sie_das_VCI_am_USB_3_0_blauer_Port_angeschlossen.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("2", ResxHelper.VCI.VCI_.Aktualisierung.Aktualisierung_Ist_ein_VCI_laut_Übersichtseite_des_VCI_Managers_verbunden.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("3", ResxHelper.VCI.VCI_.Aktualisierung.Aktualisierung_Haben_Sie_bereits_die_VCI_Eigendiagnose_ausgefuehrt.Key, new ClarificationYesNoTypeDto(), true)
                        }),
                    new IssueCategoryDto(
                        "VCI_RECOVERY",
                        ResxHelper.VCI.VCI_.Recovery.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("1", ResxHelper.VCI.VCI_.Recovery.Recovery_Haben_Sie_das_VCI_am_USB_3_0_blauer_Port_angeschlossen.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("2", ResxHelper.VCI.VCI_.Recovery.Recovery_Ist_ein_VCI_laut_Übersichtseite_des_VCI_Managers_verbunden.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("3", ResxHelper.VCI.VCI_.Recovery.Recovery_Haben_Sie_bereits_die_VCI_Eigendiagnose_ausgefuehrt.Key, new ClarificationYesNoTypeDto(), true)
                        }),
                    new IssueCategoryDto(
                        "VCI_WLAN",
                        ResxHelper.VCI.VCI_.WLAN_Kanal.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("1", ResxHelper.VCI.VCI_.WLAN_Kanal.WLAN_Kanal_Haben_Sie_bereits_die_VCI_Eigendiagnose_ausgefuehrt.Key, new ClarificationYesNoTypeDto(), true),
                        }),
                    new IssueCategoryDto(
                        "VCI_SONSTIGES",
                        ResxHelper.VCI.VCI_.Sonstiges.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("1", ResxHelper.VCI.VCI_.Sonstiges.Sonstiges_Haben_Sie_bereits_die_VCI_Eigendiagnose_ausgefuehrt.Key, new ClarificationYesNoTypeDto(), true),
                        }),
                },
                new AttachmentInfoListDto(new List<AttachmentInfoDto>
                {
                    new AttachmentInfoDto("1", Domain.Contexts.TicketData.Attachments.AttachmentInfoType.Report, "VCI_MANAGER", null, null, null),
                }));

            // Only entry of VCIManager_Components; the list goes to the VCIManager
            // MainComponentDto below.
            VCIManager_Components.Add(VCIManager_Component);

            // VCI Manager uses the GARRITEC filter list, so it also appears on OpenShell.
            var VCIManager = new MainComponentDto("VCI", "VCI Manager", "vcimanager.svg", VCIManager_Components, garritecFilters);

            // Group holding only the GARRITEC Scope component.
            var SCOPE_Components = new List<ComponentDto>();

            // Has six question categories plus SCOPE_SONSTIGES, and its flag is true.
            // SCOPE_ERGEBNIS question "3" is the only question in this method whose choices are
            // not given inline. It passes SystemProviderForSystemProvidedChoices.HOST_PRINTERS, so
            // the options come from that provider. SCOPE_MESSUNG numbers its two questions "2" and
            // "3". The single attachment is a report with source "GARRITEC_SCOPE", and SCOPE_NVH
            // reuses the same source string.
            var SCOPE_Component = new ComponentDto(
                "SCOPE",
                "GARRITEC Scope",
                "scope.svg",
                true,
                new List<IssueCategoryDto>
                {
                    new IssueCategoryDto(
                        "SCOPE_START",
                        ResxHelper.SCOPE.SCOPE_.Applikation_starten.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("1", ResxHelper.SCOPE.SCOPE_.Applikation_starten.Applikation_starten_Wie_erfolgte_der_Aufruf_der_Applikation_Über_das_Desktop_Ico.Key, new ClarificationMultipleChoiceTypeDto(new List<String>
                            {
                                ResxHelper.SCOPE.SCOPE_.Applikation_starten.Applikation_starten_Wie_erfolgte_der_Aufruf_der_Applikation_Über_das_Desktop_Ico.DesktopIcon,
                                ResxHelper.SCOPE.SCOPE_.Applikation_starten.Applikation_starten_Wie_erfolgte_der_Aufruf_der_Applikation_Über_das_Desktop_Ico.GarritecDiagnosis,
                            }), true),
                            clarificationDtoFactory.Create("2", ResxHelper.SCOPE.SCOPE_.Applikation_starten.Applikation_starten_Erscheint_der_Startbildschirm_der_Applikation.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("3", ResxHelper.SCOPE.SCOPE_.Applikation_starten.Applikation_starten_Ist_die_Messtechnik_Hardware_mit_dem_Diagnosegeraet_verbunde.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("4", ResxHelper.SCOPE.SCOPE_.Applikation_starten.Applikation_starten_Startet_die_falsche_Applikation_HMSXENTRY_Scope.Key, new ClarificationYesNoTypeDto(), true),
                        }),
                    new IssueCategoryDto(
                        "SCOPE_VERBINDUNG",
                        ResxHelper.SCOPE.SCOPE_.Verbindung_aufbauen.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("1", ResxHelper.SCOPE.SCOPE_.Verbindung_aufbauen.Verbindung_aufbauen_Ist_die_Messtechnik_Hardware_mit_dem_Diagnosegeraet_verbunde.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("2", ResxHelper.SCOPE.SCOPE_.Verbindung_aufbauen.Verbindung_aufbauen_Erscheint_die_Messtechnik_Hardware_in_der_Auswahlliste.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("3", ResxHelper.SCOPE.SCOPE_.Verbindung_aufbauen.Verbindung_aufbauen_Ist_die_Auswahlliste_ausgegraut.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("4", ResxHelper.SCOPE.SCOPE_.Verbindung_aufbauen.Verbindung_aufbauen_Leuchtet_die_LEDBetriebsbereitschaft_an_der_Messtechnik_Hard.Key, new ClarificationYesNoTypeDto(), true),
                        }),
                    new IssueCategoryDto(
                        "SCOPE_ZUBEHOER",
                        ResxHelper.SCOPE.SCOPE_.Messzubehoer.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("1", ResxHelper.SCOPE.SCOPE_.Messzubehoer.Messzubehoer_Ist_der_gewuenschte_Kanal_aktiviert_Leuchten_die_oberen_LEDs.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("2", ResxHelper.SCOPE.SCOPE_.Messzubehoer.Messzubehoer_Werden_andere_Messadapter_erkannt_Leuchten_die_oberen_und_un.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("3", ResxHelper.SCOPE.SCOPE_.Messzubehoer.Messzubehoer_Ist_nur_ein_einzelner_Messadapter_betroffen_oder_mehrere.Key, new ClarificationMultipleChoiceTypeDto(new List<String>
                            {
                                ResxHelper.SCOPE.SCOPE_.Messzubehoer.Messzubehoer_Ist_nur_ein_einzelner_Messadapter_betroffen_oder_mehrere.Einzelner_Messadapter,
                                ResxHelper.SCOPE.SCOPE_.Messzubehoer.Messzubehoer_Ist_nur_ein_einzelner_Messadapter_betroffen_oder_mehrere.Mehrere_Messadapter,
                            }), true),
                            clarificationDtoFactory.Create("4", ResxHelper.SCOPE.SCOPE_.Messzubehoer.Messzubehoer_Wird_Pico_SerienZubehoer_verwendet.Key, new ClarificationYesNoTypeDto(), true),
                        }),
                    new IssueCategoryDto(
                        "SCOPE_GUTBILD",
                        ResxHelper.SCOPE.SCOPE_.Gutbild.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("1", ResxHelper.SCOPE.SCOPE_.Gutbild.Gutbild_Wie_erfolgt_der_Aufruf_des_Gutbildes_Über_die_GARRITEC_Diagnos.Key, new ClarificationMultipleChoiceTypeDto(new List<String>
                            {
                                ResxHelper.SCOPE.SCOPE_.Gutbild.Gutbild_Wie_erfolgt_der_Aufruf_des_Gutbildes_Über_die_GARRITEC_Diagnos.GARRITEC_Diagnosis,
                                ResxHelper.SCOPE.SCOPE_.Gutbild.Gutbild_Wie_erfolgt_der_Aufruf_des_Gutbildes_Über_die_GARRITEC_Diagnos.Vordefinierte_Tests_Guided_Tests,
                            }), true),
                            clarificationDtoFactory.Create("2", ResxHelper.SCOPE.SCOPE_.Gutbild.Gutbild_Wird_versucht_ein_eigenes_zuvor_gespeichertes_Gutbild_aufzur.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("3", ResxHelper.SCOPE.SCOPE_.Gutbild.Gutbild_Wird_ein_falsches_oder_stark_abweichendes_Gutbild_angezeigt_.Key, new ClarificationYesNoTypeDto(), true),
                        }),
                    new IssueCategoryDto(
                        "SCOPE_MESSUNG",
                        ResxHelper.SCOPE.SCOPE_.Messung.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("2", ResxHelper.SCOPE.SCOPE_.Messung.Messung_Wird_die_Messung_gar_nicht_oder_falsch_angezeigt.Key, new ClarificationMultipleChoiceTypeDto(new List<String>
                            {
                                ResxHelper.SCOPE.SCOPE_.Messung.Messung_Wird_die_Messung_gar_nicht_oder_falsch_angezeigt.Keine_Anzeige,
                                ResxHelper.SCOPE.SCOPE_.Messung.Messung_Wird_die_Messung_gar_nicht_oder_falsch_angezeigt.Falsche_Anzeige,
                            }), true),
                            clarificationDtoFactory.Create("3", ResxHelper.SCOPE.SCOPE_.Messung.Messung_Wird_ein_vordefinierter_Test_Gutbild_verwendet.Key, new ClarificationYesNoTypeDto(), true),
                        }),
                    new IssueCategoryDto(
                        "SCOPE_ERGEBNIS",
                        ResxHelper.SCOPE.SCOPE_.Messung_druckenspeichernoeffnen.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("1", ResxHelper.SCOPE.SCOPE_.Messung_druckenspeichernoeffnen.Messung_druckenspeichernoeffnen_Ist_ein_Ausdruck_aus_anderen_Applikationen_moeglich_Falls_ne.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("2", ResxHelper.SCOPE.SCOPE_.Messung_druckenspeichernoeffnen.Messung_druckenspeichernoeffnen_Ist_Ausdruck_moeglich_aber_die_Druckqualitaet_schlecht.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("3", ResxHelper.SCOPE.SCOPE_.Messung_druckenspeichernoeffnen.Messung_druckenspeichernoeffnen_Welcher_Drucker_wird_verwendet.Key, new ClarificationSystemProvidedMultipleChoiceTypeDto(SystemProviderForSystemProvidedChoices.HOST_PRINTERS), true),
                        }),
                    new IssueCategoryDto(
                        "SCOPE_SONSTIGES",
                        ResxHelper.SCOPE.SCOPE_.Sonstiges.Key,
                        null),
                },
                new AttachmentInfoListDto(new List<AttachmentInfoDto>
                {
                    new AttachmentInfoDto("1", Domain.Contexts.TicketData.Attachments.AttachmentInfoType.Report, "GARRITEC_SCOPE", null, null, null)
                }));


            // The only component under GARRITEC Scope.
            SCOPE_Components.Add(SCOPE_Component);

            // Gets padFilters, so its filter string leaves out the Platform.OpenShell filter name;
            // SCOPE_NVH does the same.
            var SCOPE = new MainComponentDto("SCOPE", "GARRITEC Scope", "scope.svg", SCOPE_Components, padFilters);

            // Group list for the NVH variant; it holds SCOPE_NVH_Component alone.
            var SCOPE_NVH_Components = new List<ComponentDto>();

            // Each NVH category has a single question with a distinct id (2, 3, 1). NVH shares the
            // "GARRITEC_SCOPE" report source with Scope.
            var SCOPE_NVH_Component = new ComponentDto(
                "SCOPE_NVH",
                "GARRITEC Scope NVH",
                "scope_nvh.svg",
                true,
                new List<IssueCategoryDto>
                {
                    new IssueCategoryDto(
                        "SCOPE_NVH_VCI",
                        ResxHelper.SCOPE_NVH.SCOPE_NVH_.Zubehoer_VCI.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("2", ResxHelper.SCOPE_NVH.SCOPE_NVH_.Zubehoer_VCI.Zubehoer_VCI_Ist_das_VCI_mit_dem_GARRITEC_Diagnosis_Pad_gekoppelt_und_wird_.Key, new ClarificationYesNoTypeDto(), true),
                        }),
                    new IssueCategoryDto(
                        "SCOPE_NVH_EINSTELLUNG",
                        ResxHelper.SCOPE_NVH.SCOPE_NVH_.Messeinstellungen.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("3", ResxHelper.SCOPE_NVH.SCOPE_NVH_.Messeinstellungen.Messeinstellungen_Sind_die_Messeinheiten_falsch.Key, new ClarificationYesNoTypeDto(), true),
                        }),
                    new IssueCategoryDto(
                        "SCOPE_NVH_MESSUNG",
                        ResxHelper.SCOPE_NVH.SCOPE_NVH_.Messung.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("1", ResxHelper.SCOPE_NVH.SCOPE_NVH_.Messung.Messung_Werden_die_Messwerte_falsch_oder_gar_nicht_dargestellt.Key, new ClarificationYesNoTypeDto(), true),
                        }),
                    new IssueCategoryDto(
                        "SCOPE_NVH_SONSTIGES",
                        ResxHelper.SCOPE_NVH.SCOPE_NVH_.Sonstiges.Key,
                        null),
                },
                new AttachmentInfoListDto(new List<AttachmentInfoDto>
                {
                    new AttachmentInfoDto("1", Domain.Contexts.TicketData.Attachments.AttachmentInfoType.Report, "GARRITEC_SCOPE", null, null, null)
                }));

            // Only entry of SCOPE_NVH_Components, added before the list goes to its
            // MainComponentDto.
            SCOPE_NVH_Components.Add(SCOPE_NVH_Component);

            // Main id "SCOPE NVH" has a space where the component id "SCOPE_NVH" has an
            // underscore. The two strings are not equal, so anything matching on id must use the
            // exact one it needs.
            var SCOPE_NVH = new MainComponentDto("SCOPE NVH", "GARRITEC Scope NVH", "scope_nvh.svg", SCOPE_NVH_Components, padFilters);

            // Group list for HMS990; it holds HMS990_Component alone.
            var HMS990_Components = new List<ComponentDto>();

            // Has one question category of six yes/no questions with ids "1" to "6", plus
            // HMS990_SONSTIGES with a null list. Its attachment list is an empty List, not null.
            // It is the only component here without a report or screenshot entry, while every
            // other component lists at least one report.
            var HMS990_Component = new ComponentDto(
                "HMS990",
                "HMS990",
                "hms990.svg",
                false,
                new List<IssueCategoryDto>
                {
                    new IssueCategoryDto(
                        "HMS990_VERBINDUNG",
                        ResxHelper.HMS990.HMS990_.Verbindung_aufbauen.Key,
                        new List<ClarificationDto>
                        {
                            clarificationDtoFactory.Create("1", ResxHelper.HMS990.HMS990_.Verbindung_aufbauen.Verbindung_aufbauen_Handelt_es_sich_bei_der_HMS_um_ein_Geraet_mit_einer_Seriennu.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("2", ResxHelper.HMS990.HMS990_.Verbindung_aufbauen.Verbindung_aufbauen_Haben_Sie_bereits_die_HMS_stromlos_geschaltet_und_die_USBVer.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("3", ResxHelper.HMS990.HMS990_.Verbindung_aufbauen.Verbindung_aufbauen_Haben_Sie_das_GARRITEC_Diagnosis_Pad_bereits_neu_gestartet.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("4", ResxHelper.HMS990.HMS990_.Verbindung_aufbauen.Verbindung_aufbauen_Leuchtet_die_LED_an_der_HMS_gruen.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("5", ResxHelper.HMS990.HMS990_.Verbindung_aufbauen.Verbindung_aufbauen_Haben_Sie_bereits_probiert_ein_anderes_USBKabel_zu_verwenden.Key, new ClarificationYesNoTypeDto(), true),
                            clarificationDtoFactory.Create("6", ResxHelper.HMS990.HMS990_.Verbindung_aufbauen.Verbindung_aufbauen_Hoeren_Sie_beim_Einstecken_der_HMS_in_das_GARRITEC_Diagnosis_P.Key, new ClarificationYesNoTypeDto(), true),
                        }),


                    new IssueCategoryDto(
                        "HMS990_SONSTIGES",
                        ResxHelper.HMS990.HMS990_.Sonstiges.Key,
                        null)

                },
                new AttachmentInfoListDto(new List<AttachmentInfoDto>()));

            // Only entry of HMS990_Components; the list goes to the HMS990 MainComponentDto below.
            HMS990_Components.Add(HMS990_Component);

            // Gets padFilters, so its filter string leaves out the Platform.OpenShell filter name.
            var HMS990 = new MainComponentDto("HMS990", "HMS990", "hms990.svg", HMS990_Components, padFilters);

            // Group list for WXU; it holds WXU_Component alone.
            var WXU_Components = new List<ComponentDto>();

            // Its only category is WXU_SONSTIGES with a null question list, so it asks no
            // clarification questions at all. It still lists two attachments: a report with source
            // "WXU" and a screenshot entry matching every file in a WindowsXUpgrader Screenshots
            // folder, with a one-hour TimeSpan.
            var WXU_Component = new ComponentDto(
                "WXU",
                "Windows X Updater",
                "wxu.svg",
                false,
                new List<IssueCategoryDto>
                {
                    new IssueCategoryDto(
                        "WXU_SONSTIGES",
                        ResxHelper.WXU.WXU_.Sonstiges.Key,
                        null)

                },
                new AttachmentInfoListDto(new List<AttachmentInfoDto>
                {
                    new AttachmentInfoDto("1", Domain.Contexts.TicketData.Attachments.AttachmentInfoType.Report, "WXU", null, null, null),
                    new AttachmentInfoDto("2", Domain.Contexts.TicketData.Attachments.AttachmentInfoType.Screenshot, @"C:\ProgramData\Bradeto-Dorberio\UserData\temp\WindowsXUpgrader\Screenshots\*.*", new TimeSpan(1, 0, 0), null, null)
                }));

            // Only entry of WXU_Components, added before the list goes to the WXU
            // MainComponentDto.
            WXU_Components.Add(WXU_Component);

            // Gets padFilters, so its filter string leaves out the Platform.OpenShell filter name.
            var WXU = new MainComponentDto("WXU", "Windows X Updater", "wxu.svg", WXU_Components, padFilters);

            // The order of this list, not the order the main components were built in, is the
            // order the ConfigurationDto receives. For example, XUS was built second but is placed
            // eighth, after VCIManager, and SCOPE follows AKT here. All thirteen locals appear
            // exactly once. A newly built main component is left out of the result unless it is
            // also added here.
            return new ConfigurationDto(new List<MainComponentDto>
                {
                    XD,
                    CAN,
                    AKT,
                    SCOPE,
                    SCOPE_NVH,
                    HMS990,
                    VCIManager,
                    XUS,
                    UpdateCenter,
                    CA,
                    PDI,
                    PDFC,
                    WXU,
                });
        }
    }
}
