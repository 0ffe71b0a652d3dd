/*
 * Immutable record wrapping a single identifier of any key type.
 */
namespace Weltenex.Saas.Dtos;

public record KeyDto<TKey>(TKey Id);
