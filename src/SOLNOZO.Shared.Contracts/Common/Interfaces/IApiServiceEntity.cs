/*
 * Exposes a read-only key of type TKey; the DTOs shown map it explicitly to their own ID property.
 */
namespace SOLNOZO.Shared.Contracts.Common.Interfaces;

public interface IApiServiceEntity<TKey>
{
    TKey Id { get;}
}
