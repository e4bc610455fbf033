/*
 * Defines the four spinner states as a smart enum, each a private nested subclass that answers
 * which state may follow it. Idle and Error may only move to Active, Active may move to Error or
 * Success, and Success accepts no further move.
 */
using Ardalis.SmartEnum;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.Transfer;

public abstract class SpinnerState : SmartEnum<SpinnerState>
{
	public static readonly SpinnerState Active = new ActiveStatus(1);
	public static readonly SpinnerState Error = new ErrorStatus(3);
	public static readonly SpinnerState Idle = new IdleStatus(0);
	public static readonly SpinnerState Success = new SuccessStatus(2);

	/// <summary>
	/// The private constructor means the nested subclasses are the only possible instances.
	/// </summary>
	private SpinnerState(string name, int value)
		: base(name, value)
	{
	}

	public abstract bool CanTransitionTo(SpinnerState next);

	private sealed class ActiveStatus(int value) : SpinnerState(nameof(Active), value)
	{
		public override bool CanTransitionTo(SpinnerState next)
		{
			return next == Error || next == Success;
		}
	}

	private sealed class ErrorStatus(int value) : SpinnerState(nameof(Error), value)
	{
		public override bool CanTransitionTo(SpinnerState next)
		{
			return next == Active;
		}
	}

	private sealed class IdleStatus(int value) : SpinnerState(nameof(Idle), value)
	{
		public override bool CanTransitionTo(SpinnerState next)
		{
			return next == Active;
		}
	}

	private sealed class SuccessStatus(int value) : SpinnerState(nameof(Success), value)
	{
		public override bool CanTransitionTo(SpinnerState next)
		{
			// Success is terminal: no state is accepted after it, including Success itself.
			return false;
		}
	}
}
