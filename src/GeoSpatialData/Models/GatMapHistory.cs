using System;
using NetTopologySuite.Geometries;

namespace GeoSpatialData.Models
{
    /// <summary>
    /// 법정동 공간정보 이력 모델 - PostgreSQL 데이터베이스 매핑
    /// </summary>
    public class GatMapHistory
    {
        /// <summary>
        /// 이력 ID (PK)
        /// </summary>
        public int GatHisId { get; set; }

        /// <summary>
        /// 통합 ID (TML_ID)
        /// </summary>
        public string? GatTmlId { get; set; }

        /// <summary>
        /// HTL ID
        /// </summary>
        public int GatHtlId { get; set; }

        /// <summary>
        /// 원본 GAT ID (참조)
        /// </summary>
        public int GatGatId { get; set; }

        /// <summary>
        /// 기하 정보 (PostGIS MultiPolygon)
        /// </summary>
        public MultiPolygon? Geom { get; set; }

        /// <summary>
        /// 지목 유형
        /// </summary>
        public char GatGatTy { get; set; }

        /// <summary>
        /// 지목 면적
        /// </summary>
        public decimal GatGatLc { get; set; }

        /// <summary>
        /// 생성자 ID
        /// </summary>
        public string? GatCreUi { get; set; }

        /// <summary>
        /// 생성 일시
        /// </summary>
        public DateTime GatCreDa { get; set; }

        /// <summary>
        /// 수정자 ID
        /// </summary>
        public string? GatUpdUi { get; set; }

        /// <summary>
        /// 수정 일시
        /// </summary>
        public DateTime GatUpdDa { get; set; }
        
        /// <summary>
        /// 지목 설명
        /// </summary>
        public string? GatGatDs { get; set; }
        
        /// <summary>
        /// 면적
        /// </summary>
        public double GatGatAr { get; set; }
    }
}
