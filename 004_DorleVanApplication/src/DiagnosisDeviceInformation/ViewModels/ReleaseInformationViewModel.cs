/*
 * Observable view model holding one status text. Setting DiagnosisDataStatus raises a change
 * notification only when the value differs.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace DorleVan.Application.DiagnosisDeviceInformation.ViewModels;

public class ReleaseInformationViewModel : ObservableObject
{
    private string _diagnosesDataStatus;

    public ReleaseInformationViewModel(string diagnosisDataStatus)
    {
        _diagnosesDataStatus = diagnosisDataStatus;
    }

    public string DiagnosisDataStatus
    {
        get => _diagnosesDataStatus;
        set => SetProperty(ref _diagnosesDataStatus, value);
    }
}
