namespace Repositorio.Entidades.AvaDoc.FilaScripts
{
    // Linha devolvida por um script da fila; ninguém lê campo dela.
    public class retExecutaScript { }
}
