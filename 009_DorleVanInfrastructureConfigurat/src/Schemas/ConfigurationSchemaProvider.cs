/*
 * Builds a JSON Schema in code with Newtonsoft.Json.Schema and returns its root. GetSchema
 * assembles the tree bottom-up. It starts with the leaf clarification shapes, then builds the
 * clarification entry ("sentence"), issue category, attachment, component and child component, and
 * ends with the root object. Each call constructs a fresh tree and keeps no state between calls,
 * although some inner schema instances are reused in several places within one tree. The method
 * only describes the document shape and validates nothing itself.
 */
namespace DorleVan.Infrastructure.Configuration.Schemas
{
    using Newtonsoft.Json.Linq;
    using Newtonsoft.Json.Schema;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Temporary solution to provide schema definition in form of json-schema.<br />
    /// This will sooner or later be moved into one or more files and therefore be independent from any logic relying on that.
    /// </summary>
    public class ConfigurationSchemaProvider
    {
        /// <summary>
        /// Provides the json schema in current version (as json itself)
        /// </summary>
        /// <returns>the configuration schema</returns>
        // this method is nothing really serious, just a helper as long as there is no schema published
        // serious implementations should not have the schema within one file, it's a temporary solution only
        public JSchema GetSchema()
        {
            // Key and schema are kept together as one pair, so the same "Choices" definition and
            // its key name can go into both multiple-choice variants below, in Properties and in
            // Required, without repeating the name; Choices must be an array.
            var multipleChoice = new KeyValuePair<string, JSchema>(
                "Choices", new JSchema
                {
                    Type = JSchemaType.Array,
                    Items =
                    {
                        new JSchema
                        {
                            // A single Items entry applies to every element, so each choice must
                            // be a string; an empty array still passes because no minimum count is
                            // set.
                            Type = JSchemaType.String
                        },
                    },
                }
            );

            //Define object for multiple choice list input clarification (AdditionalProperties optional)
            var mcList = new JSchema
            {
                Type = JSchemaType.Object
            };
            // First variant, an object holding only "Choices". Forbidding additional properties is
            // what stops this variant from also matching an object that carries
            // "ZeroBasedPrepopulatedChoice".
            mcList.OneOf.Add(
                new JSchema
                {
                    Type = JSchemaType.Object,
                    AllowAdditionalProperties = false,
                    Properties =
                    {
                        multipleChoice
                    },
                    Required =
                    {
                        multipleChoice.Key
                    },
                }
            );
            // Second variant: both "Choices" and the integer "ZeroBasedPrepopulatedChoice" are
            // required and nothing else is allowed. OneOf demands exactly one match.
            // {"Choices":["a","b"]} matches only the first variant, and
            // {"Choices":["a","b"],"ZeroBasedPrepopulatedChoice":1} matches only the second.
            // Adding any other key matches neither, so validation fails. Only the integer type of
            // the index is checked, not whether it lies within the choices.
            mcList.OneOf.Add(
                new JSchema
                {
                    Type = JSchemaType.Object,
                    AllowAdditionalProperties = false,
                    Properties =
                    {
                        multipleChoice,
                        new KeyValuePair<string, JSchema>(
                            "ZeroBasedPrepopulatedChoice", new JSchema
                            {
                                Type = JSchemaType.Integer
                            }
                        )
                    },
                    Required =
                    {
                        multipleChoice.Key,
                        "ZeroBasedPrepopulatedChoice"
                    },
                }
            );

            // Alias of the same instance; it is the schema placed under "MultipleChoice" further
            // down.
            var mc = mcList;

            //Define object for yes/no input clarification
            var yesNo = new JSchema
            {
                Type = JSchemaType.Object
            };

            //Define object for input type input clarification
            var input = new JSchema
            {
                Type = JSchemaType.Object
            };

            // Used under "InputPrepopulated": requires a string "PrepopulatedValue", and other
            // keys stay allowed because AllowAdditionalProperties keeps its default. The plain
            // input and yesNo schemas above set only the object type, so any object, even {},
            // satisfies them.
            var inputPrepopulated = new JSchema
            {
                Type = JSchemaType.Object,
                Properties =
                {
                    {
                        "PrepopulatedValue", new JSchema
                        {
                            Type = JSchemaType.String
                        }
                    },
                },
                Required =
                {
                    "PrepopulatedValue"
                },
            };

            // Used under "InputSystemProvided": "AnswerProvider" is mandatory and typed as a JSON
            // number, so both 2 and 2.5 pass while the string "2" fails.
            var inputSystemProvided = new JSchema
            {
                Type = JSchemaType.Object,
                Properties =
                {
                    {
                        "AnswerProvider", new JSchema
                        {
                            Type = JSchemaType.Number
                        }
                    },
                },
                Required =
                {
                    "AnswerProvider"
                },
            };

            // Used under "SystemProvidedMultipleChoice": the same shape as above, with the key
            // "Provider" instead of "AnswerProvider".
            var multipleChoiceClarification = new JSchema
            {
                Type = JSchemaType.Object,
                Properties =
                {
                    {
                        "Provider", new JSchema
                        {
                            Type = JSchemaType.Number
                        }
                    },
                },
                Required =
                {
                    "Provider"
                },
            };
            // Each of the six wrapper schemas from here on requires one specific key that names
            // the clarification kind and checks its value against the matching shape above; the
            // wrapper itself does not forbid extra keys.
            var optional = new JSchema
            {
                Type = JSchemaType.Object,
                Properties =
                {
                    {
                        "Input", input
                    },
                },
                Required =
                {
                    "Input"
                }
            };
            // Wrapper for the prepopulated input kind; its value must carry "PrepopulatedValue".
            var optionalPrepopulated = new JSchema
            {
                Type = JSchemaType.Object,
                Properties =
                {
                    {
                        "InputPrepopulated", inputPrepopulated
                    },
                },
                Required =
                {
                    "InputPrepopulated"
                }
            };
            // Wrapper for the system-provided input kind; its value must carry a numeric
            // "AnswerProvider".
            var optionalSystemProvided = new JSchema
            {
                Type = JSchemaType.Object,
                Properties =
                {
                    {
                        "InputSystemProvided", inputSystemProvided
                    },
                },
                Required =
                {
                    "InputSystemProvided"
                }
            };
            // Wrapper under "MultipleChoice"; its value must satisfy one of the two Choices
            // variants, so "Choices" is always needed inside.
            var optionalMc = new JSchema
            {
                Type = JSchemaType.Object,
                Properties =
                {
                    {
                        "MultipleChoice", mc
                    },
                },
                Required =
                {
                    "MultipleChoice"
                }
            };
            // Wrapper under "YesNo"; since the yesNo schema only demands an object, "YesNo":{} is
            // enough to satisfy it.
            var optionalYesNo = new JSchema
            {
                Type = JSchemaType.Object,
                Properties =
                {
                    {
                        "YesNo", yesNo
                    },
                },
                Required =
                {
                    "YesNo"
                }
            };
            // Wrapper under "SystemProvidedMultipleChoice", whose value needs a numeric
            // "Provider".
            var optionalMc2 = new JSchema
            {
                Type = JSchemaType.Object,
                Properties =
                {
                    {
                        "SystemProvidedMultipleChoice", multipleChoiceClarification
                    },
                },
                Required =
                {
                    "SystemProvidedMultipleChoice"
                }
            };

            // Each of the three guaranteed schemas requires one common field. They are combined
            // through AllOf in every sentence variant, so Id (string), Label (string) and
            // IsMandatory (boolean) are mandatory whatever the clarification kind.
            var guaranteedId = new JSchema
            {
                Type = JSchemaType.Object,
                Properties =
                {
                    {
                        "Id", new JSchema
                        {
                            Type = JSchemaType.String
                        }
                    }
                },
                Required =
                {
                    "Id"
                }
            };
            var guaranteedLabel = new JSchema
            {
                Type = JSchemaType.Object,
                Properties =
                {
                    {
                        "Label", new JSchema
                        {
                            Type = JSchemaType.String
                        }
                    }
                },
                Required =
                {
                    "Label"
                }
            };
            var guaranteedIsMandatory = new JSchema
            {
                Type = JSchemaType.Object,
                Properties =
                {
                    {
                        "IsMandatory", new JSchema
                        {
                            Type = JSchemaType.Boolean
                        }
                    }
                },
                Required =
                {
                    "IsMandatory"
                }
            };

            // A clarification entry must match exactly one of six variants, one per kind key. No
            // variant forbids extra keys, so the kind keys exclude each other only through OneOf.
            // An entry with Id, Label, IsMandatory, "Input":{} and "YesNo":{} matches two variants
            // and fails. An entry with no kind key matches none and also fails.
            var sentence = new JSchema
            {
                Type = JSchemaType.Object,
                OneOf =
                {
                    new JSchema
                    {
                        // Each variant is the AllOf of the three common-field schemas plus one
                        // kind wrapper, and all four must pass for the variant to match; the same
                        // guaranteed instances are shared by all six variants.
                        Type = JSchemaType.Object,
                        AllOf =
                        {
                            guaranteedId,
                            guaranteedLabel,
                            guaranteedIsMandatory,
                            optional
                        }
                    },
                    new JSchema
                    {
                        Type = JSchemaType.Object,
                        AllOf =
                        {
                            guaranteedId,
                            guaranteedLabel,
                            guaranteedIsMandatory,
                            optionalPrepopulated
                        }
                    },
                    new JSchema
                    {
                        Type = JSchemaType.Object,
                        AllOf =
                        {
                            guaranteedId,
                            guaranteedLabel,
                            guaranteedIsMandatory,
                            optionalSystemProvided
                        }
                    },
                    new JSchema
                    {
                        Type = JSchemaType.Object,
                        AllOf =
                        {
                            guaranteedId,
                            guaranteedLabel,
                            guaranteedIsMandatory,
                            optionalMc
                        }
                    },
                    new JSchema
                    {
                        Type = JSchemaType.Object,
                        AllOf =
                        {
                            guaranteedId,
                            guaranteedLabel,
                            guaranteedIsMandatory,
                            optionalYesNo
                        }
                    },
                    new JSchema
                    {
                        Type = JSchemaType.Object,
                        AllOf =
                        {
                            guaranteedId,
                            guaranteedLabel,
                            guaranteedIsMandatory,
                            optionalMc2
                        }
                    }
                },
            };

            //Define object for issue categories
            var category = new JSchema
            {
                Type = JSchemaType.Object,
                Properties =
                {
                    {
                        "Id",
                        new JSchema
                        {
                            Type = JSchemaType.String
                        }
                    },
                    {
                        "Label",
                        new JSchema
                        {
                            Type = JSchemaType.String
                        }
                    },
                    {
                        "ClarificationList",
                        new JSchema
                        {
                            Type = JSchemaType.Array,
                            Items =
                            {
                                sentence
                            }
                        }
                    },
                    {
                        "CreateStatusFile",
                        new JSchema
                        {
                            Type = JSchemaType.Boolean
                        }
                    },
                    {
                        "SkipClarificationSummary",
                        new JSchema
                        {
                            Type = JSchemaType.Boolean
                        }
                    },
                    {
                        "SkipAttachments",
                        new JSchema
                        {
                            Type = JSchemaType.Boolean
                        }
                    },
                },
                Required =
                {
                    "Id",
                    "Label",
                    "ClarificationList",
                    "CreateStatusFile",
                    "SkipClarificationSummary",
                    "SkipAttachments"
                }
            };

            //Define object for component attachments
            var attachment = new JSchema
            {
                Type = JSchemaType.Object,
                Properties =
                {
                    {
                        "Id",
                        new JSchema
                        {
                            Type = JSchemaType.String
                        }
                    },
                    {
                        "Type",
                        new JSchema
                        {
                            Type = JSchemaType.String,
                            Enum =
                            {
                                new JValue("SupportPackage"),
                                new JValue("Pattern"),
                            },
                        }
                    },
                    {
                        "Value",
                        new JSchema
                        {
                            Type = JSchemaType.String
                        }
                    },
                },
                Required =
                {
                    "Id",
                    "Value"
                }
            };

            //Define object for main components
            var component = new JSchema
            {
                Type = JSchemaType.Object,
                Properties =
                {
                    {
                        "Id",
                        new JSchema
                        {
                            Type = JSchemaType.String
                        }
                    },
                    {
                        "DisplayName",
                        new JSchema
                        {
                            Type = JSchemaType.String
                        }
                    },
                    {
                        "IconFileName",
                        new JSchema
                        {
                            Type = JSchemaType.String
                        }
                    },
                    {
                        "NeedsVehicleData",
                        new JSchema
                        {
                            Type = JSchemaType.Boolean
                        }
                    },
                    {
                        "IssueCategoryList",
                        new JSchema
                        {
                            Type = JSchemaType.Array,
                            Items =
                            {
                                category
                            }
                        }
                    },
                    {
                        "AttachmentList",
                        new JSchema
                        {
                            Type = JSchemaType.Array,
                            Items =
                            {
                                attachment
                            }
                        }
                    },
                },
                Required =
                {
                    "Id",
                    "DisplayName",
                    "IconFileName",
                    "NeedsVehicleData",
                    "IssueCategoryList"
                }
            };

            //Define object for child components
            var childComponent = new JSchema
            {
                Type = JSchemaType.Object,
                Properties =
                {
                    {
                        "Id",
                        new JSchema
                        {
                            Type = JSchemaType.String
                        }
                    },
                    {
                        "DisplayName",
                        new JSchema
                        {
                            Type = JSchemaType.String
                        }
                    },
                    {
                        "IconFileName",
                        new JSchema
                        {
                            Type = JSchemaType.String
                        }
                    },
                    {
                        "ComponentList",
                        new JSchema
                        {
                            Type = JSchemaType.Array,
                            Items =
                            {
                                component
                            }
                        }
                    },
                    {
                        "ValidPlatforms",
                        new JSchema
                        {
                            Type = JSchemaType.String
                        }
                    },
                },
                Required =
                {
                    "Id",
                    "DisplayName",
                    "IconFileName",
                    "ComponentList",
                    "ValidPlatforms"
                }
            };

            // Root object that must contain "MainComponentList", an array of child components. A
            // child component requires Id, DisplayName, IconFileName, ValidPlatforms (a single
            // string) and ComponentList. Each component requires Id, DisplayName, IconFileName,
            // the boolean NeedsVehicleData and IssueCategoryList, while AttachmentList is
            // optional. Each category requires Id, Label, ClarificationList and three booleans.
            // Each attachment requires Id and Value, and its optional Type, when present, must be
            // "SupportPackage" or "Pattern". Other top-level keys are not forbidden.
            return
                new JSchema
                {
                    Type = JSchemaType.Object,
                    Properties =
                    {
                        {
                            "MainComponentList", new JSchema
                            {
                                Type = JSchemaType.Array,
                                Items =
                                {
                                    childComponent
                                }
                            }
                        },
                    },
                    Required =
                    {
                        "MainComponentList"
                    }
                };
        }
    }
}
