// Stand-in for the ABP Framework (Volo.Abp), which the package registry here does not serve: only what this module calls.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Volo.Abp.SimpleStateChecking;

public interface IHasSimpleStateCheckers<TState>
{
    List<ISimpleStateChecker<TState>> StateCheckers { get; }
}

public interface ISimpleStateChecker<TState>
{
    Task<bool> IsEnabledAsync(SimpleStateCheckerContext<TState> context);
}

public class SimpleStateCheckerContext<TState>
{
    public IServiceProvider ServiceProvider { get; }

    public TState State { get; }

    public SimpleStateCheckerContext(IServiceProvider serviceProvider, TState state)
    {
        ServiceProvider = serviceProvider;
        State = state;
    }
}

public class SimpleStateCheckerManager<TState> where TState : IHasSimpleStateCheckers<TState>
{
    private readonly IServiceProvider _serviceProvider;

    public SimpleStateCheckerManager(IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider;
    }

    /// <summary>
    /// True when each of the state's checkers says yes.
    /// </summary>
    public async Task<bool> IsEnabledAsync(TState state)
    {
        // Only the state's own checkers run here; ABP also runs global checkers.
        foreach (var checker in state.StateCheckers)
        {
            if (!await checker.IsEnabledAsync(new SimpleStateCheckerContext<TState>(_serviceProvider, state)))
            {
                return false;
            }
        }
        return true;
    }
}
