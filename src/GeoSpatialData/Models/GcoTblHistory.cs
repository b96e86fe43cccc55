using System;

namespace GeoSpatialData.Models
{
    /// <summary>
    /// 법정동 연속지적도 속성정보 이력 모델 - PostgreSQL 데이터베이스 매핑
    /// </summary>
    public class GcoTblHistory
    {
        /// <summary>
        /// 이력 ID (PK)
        /// </summary>
        public int GcoHisId { get; set; }

        /// <summary>
        /// 공간정보 ID (FK)
        /// </summary>
        public int GcoGfcId { get; set; }
        
        /// <summary>
        /// 연속지적도 ID
        /// </summary>
        public int GcoGcoId { get; set; }
        
        /// <summary>
        /// 콘텐츠 코드
        /// </summary>
        public string? GcoGcoCo { get; set; }
        
        /// <summary>
        /// 일련번호
        /// </summary>
        public string? GcoGcoSr { get; set; }
        
        /// <summary>
        /// 시도 코드
        /// </summary>
        public string? GcoGcoTg { get; set; }
        
        /// <summary>
        /// 속성키
        /// </summary>
        public string? GcoGcoAt { get; set; }
        
        /// <summary>
        /// 데이터 값
        /// </summary>
        public string? GcoGcoAu { get; set; }
        
        /// <summary>
        /// 등록일
        /// </summary>
        public decimal? GcoGcoAv { get; set; }
        
        /// <summary>
        /// 생성자 ID
        /// </summary>
        public string? GcoCreUi { get; set; }
        
        /// <summary>
        /// 생성 일시
        /// </summary>
        public DateTime GcoCreDa { get; set; }
        
        /// <summary>
        /// 수정자 ID
        /// </summary>
        public string? GcoUpdUi { get; set; }
        
        /// <summary>
        /// 수정 일시
        /// </summary>
        public DateTime GcoUpdDa { get; set; }
    }
}
